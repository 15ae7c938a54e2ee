/*
 * Java's list operations delegate to a System.Collections.ArrayList held in one field, and the
 * iterator walks that same store rather than a copy, so it can remove the element it last
 * returned.
 */
namespace jp.sysavo.java.util
{
	/// <summary>
	/// Java's growable list, on System.Collections.ArrayList.
	/// </summary>
	public class ArrayList : List
	{
		private global::System.Collections.ArrayList list = new global::System.Collections.ArrayList();

		public virtual bool add(object o)
		{
			list.Add(o);
			return true;
		}

		public virtual bool contains(object o)
		{
			return list.Contains(o);
		}

		public virtual int size()
		{
			return list.Count;
		}

		public virtual Iterator iterator()
		{
			return new Itr(list);
		}

		/// <summary>
		/// Java's clone: a new list with the same elements, which changes apart from this one.
		/// </summary>
		public new virtual object MemberwiseClone()
		{
			// base.MemberwiseClone copies the field by reference, so without the next line both
			// lists would share one store; the copy still holds the same element objects.
			ArrayList copy = (ArrayList) base.MemberwiseClone();
			copy.list = new global::System.Collections.ArrayList(list);
			return copy;
		}

		private sealed class Itr : Iterator
		{
			private readonly global::System.Collections.ArrayList list;
			private int cursor;
			/// <summary>
			/// Index of the element last returned by next, or -1 before the first next and after a
			/// remove.
			/// </summary>
			private int last = -1;

			public Itr(global::System.Collections.ArrayList list)
			{
				this.list = list;
			}

			public bool hasNext()
			{
				return cursor < list.Count;
			}

			public object next()
			{
				last = cursor;
				return list[cursor++];
			}

			public void remove()
			{
				if (last < 0)
				{
					throw new global::java.lang.ClasspathIllegalStateException();
				}
				list.RemoveAt(last);
				// With [a,b,c], next gives a and cursor 1; remove drops a and sets cursor 0, so
				// next then gives b.
				cursor = last;
				last = -1;
			}
		}
	}
}
