/*
 * Wraps a .NET string so it can be used where Java-style CharSequence and Comparable are expected.
 * Ordinary comparison and the first encoding attempt go to the runtime's StringImpl helpers.
 * Case-insensitive ordering is an in-class character loop, reached either directly through
 * compareToIgnoreCase or through the shared CASE_INSENSITIVE_ORDER comparator. Byte conversion in
 * both directions uses a .NET Encoding chosen by name and copies between signed and unsigned byte
 * arrays. The parameterless constructor leaves the wrapped value null.
 */
using System;

namespace java.lang
{
	using global::System.Text;
	using java.io;
	using com.ms.vjsharp.cor;

    [JavaInterfaces("2;java/lang/CharSequence;java/lang/Comparable;")]
    public class ClasspathString : CharSequence, Comparable
    {
		/// <summary>
		/// The wrapped text, set only by constructors; every comparison, conversion and sequence
		/// member reads it.
		/// </summary>
		private global::System.String value;

        #region Comparable メンバ
        public virtual int compareTo(global::System.String s)
        {
            return com.ms.vjsharp.lang.StringImpl.compareTo(this.value, s);
        }

        public virtual int compareTo(ClasspathString s)
        {
            return com.ms.vjsharp.lang.StringImpl.compareTo(this.value, s.value);
        }

        /// <summary>
        /// Dispatches on the runtime type, accepting a raw .NET string or another wrapper. Anything
        /// else, including null, makes both as-casts yield null and so raises ClassCastException.
        /// </summary>
        public virtual int compareTo(global::System.Object o)
        {
			global::System.String s = o as global::System.String;
			if (s != null)
				return this.compareTo(s);
			ClasspathString s2 = o as ClasspathString;
			if (s2 != null) 
				return this.compareTo(s2);
			throw new ClassCastException();
        }

        #endregion


		public static readonly jp.sysavo.java.util.Comparator CASE_INSENSITIVE_ORDER = new java.lang.ClasspathString.CaseInsensitiveComparator();


		[JavaInterfaces("2;jp/sysavo/java/util/Comparator;java/io/Serializable;")]
		private sealed class CaseInsensitiveComparator : jp.sysavo.java.util.Comparator, java.io.Serializable
		{
			// Serialization compatibility.
			private const long serialVersionUID = 8575799808933029326L;

			#region Comparator メンバ

			public int compare(global::System.Object o1, global::System.Object o2)
			{
				// A plain string argument is wrapped first so both sides take the same
				// compareToIgnoreCase path. An argument that is neither type fails the explicit
				// cast.
				ClasspathString left = o1 as ClasspathString ?? new ClasspathString((global::System.String) o1);
				ClasspathString right = o2 as ClasspathString ?? new ClasspathString((global::System.String) o2);
				return left.compareToIgnoreCase(right);
			}

			#endregion

			public override global::System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			new public global::System.Object MemberwiseClone()
			{
				// ObjectImpl.clone runs before the shallow copy, so any exception it throws stops
				// the copy from being made.
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		new public virtual global::System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public virtual int compareToIgnoreCase(ClasspathString str)
		{
			return this.compareToIgnoreCase(str.value);
		}

		public virtual int compareToIgnoreCase(global::System.String str)
		{
            int this_len = this.value.Length;
            int str_len = str.Length;

            int min_len = ClasspathMath.min(this_len, str_len);
            int i = 0, j = 0;
            // Only the common prefix is scanned; the predecrement makes the body run exactly
            // min_len times.
            while (--min_len >= 0)
            {
				// Each character is upper-cased and then lower-cased, so a pair differing only by
				// case compares equal. The first nonzero difference is returned; for example, 'a'
				// against 'C' gives 'a' - 'c' = -2.
				int diff = ClasspathCharacter.toLowerCase(ClasspathCharacter.toUpperCase(this.value[i++])) - ClasspathCharacter.toLowerCase(ClasspathCharacter.toUpperCase(str[j++]));
                if (diff != 0)
                    return diff;
            }

            // When the whole prefix matches, the shorter text sorts first: "ab" against "abc"
            // gives 2 - 3 = -1.
            return this_len - str_len;
		}

		public ClasspathString()
		{
			this.value = null;
		}
		
		public ClasspathString(global::System.String @string)
		{
			this.value = @string;
		}
		
		[JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		public ClasspathString(sbyte[] bytes, global::System.String encodingName)
		{
			global::System.Text.Encoding e = JSharpStuff.GetEncoding(encodingName);
			global::System.Text.Decoder d = e.GetDecoder();
			// .NET decoders take unsigned bytes, so the signed input is copied across. The cast
			// keeps each bit pattern; for example, -1 becomes 255.
			byte[] byteBuf = new byte[bytes.Length];
			for(int ii = 0; ii < byteBuf.Length; ii++)
			{
				byteBuf[ii] = (byte) bytes[ii];
			}
			// The character count is measured first so the output buffer is sized exactly.
			int characterCount = d.GetCharCount(byteBuf, 0, byteBuf.Length);
			char[] characterBuf = new char[characterCount];
			d.GetChars(byteBuf, 0, byteBuf.Length, characterBuf, 0);
			this.value = new global::System.String(characterBuf);
		}
		
		[JavaThrownExceptions("1;java/io/UnsupportedEncodingException;")]
		virtual public sbyte[] getBytes(global::System.String encodingName)
		{
            try {
                // The runtime encoder is tried first. The .NET Encoding path below runs only when
                // that call throws UnsupportedEncodingException.
                return com.ms.vjsharp.lang.StringImpl.getBytes(this.value, encodingName);
            }
            catch (UnsupportedEncodingException)
            {
                Encoding e = JSharpStuff.GetEncoding(encodingName);
				Encoder d = e.GetEncoder();
				char[] characterBuf = this.value.ToCharArray();
				// Passing true for flush makes the count include any bytes the encoder emits at
				// the end, so it matches the GetBytes call that follows.
				int length = d.GetByteCount(characterBuf, 0, characterBuf.Length, true);
				byte[] byteBuf = new byte[length];
				d.GetBytes(characterBuf, 0, characterBuf.Length, byteBuf, 0, true);
				sbyte[] bytes = new sbyte[byteBuf.Length];
				for(int ii = 0; ii < byteBuf.Length; ii++)
				{
					bytes[ii] = (sbyte) byteBuf[ii];
				}
				return bytes;
            }
		}
		
		public override global::System.String ToString()
		{
			return this.value;
		}

		#region CharSequence メンバ
		public virtual char charAt(int position)
		{
			return this.value[position];
		}

		public virtual int length()
		{
			return this.value.Length;
		}

		public virtual CharSequence subSequence(int begin, int end)
		{
			// end is exclusive, so Substring receives the length end - begin; for example, (2, 5)
			// yields three characters starting at index 2.
			return new ClasspathString(this.value.Substring(begin, end - begin));
		}
		#endregion

		public static char[] zeroBasedStringValue(global::System.String s)
		{
			return s.ToCharArray();
		}
	}
}
