/*
 * Converts .NET exceptions into Java-style throwables, and at run time builds subclasses of any
 * Throwable class that implement IClasspathThrowable with a cause chain and a lazily resolved
 * stack trace. toThrowable maps a .NET exception to the nearest Java exception class.
 * toIClasspathThrowable then asks getIClasspathThrowableType for the generated subclass of that
 * class and invokes its matching constructor with the original message. getIClasspathThrowableType
 * caches one generated type per class loader and class, and createIClasspathThrowableType does the
 * emitting through Reflection.Emit. The emitted printStackTrace and setStackTrace methods call
 * back into the public statics stackTraceString and cloneStackTrace, which are found by name, so
 * their names and signatures must stay as they are.
 */
namespace java.lang
{
	
	using global::System;
	using global::System.Reflection;
	using global::System.Reflection.Emit;
	using com.ms.vjsharp.lang;
	using jp.sysavo.java.util;

public class ClasspathThrowableStuff
	{
		/// <summary>
		/// Interface list passed to DefineType, so each emitted type implements
		/// IClasspathThrowable.
		/// </summary>
		private static global::System.Type[] interfacesIClasspathThrowable = { typeof(IClasspathThrowable) };
	
		private static global::System.Reflection.ConstructorInfo ctorClasspathIllegalArgumentException = typeof(ClasspathIllegalArgumentException).GetConstructor(global::System.Type.EmptyTypes);
		private static global::System.Reflection.ConstructorInfo ctorClasspathIllegalStateException = typeof(ClasspathIllegalStateException).GetConstructor(global::System.Type.EmptyTypes);
		/// <summary>
		/// Reflection handles are resolved once, when the class initializes, and the emitted IL
		/// uses them as call and field targets. Renaming a looked-up member leaves its handle null.
		/// </summary>
		private static global::System.Reflection.FieldInfo fieldSystemErr = typeof(java.lang.System).GetField("err");
		private static global::System.Reflection.MethodInfo methodClasspathThrowableStuffStackTraceString = typeof(ClasspathThrowableStuff).GetMethod("stackTraceString");
		private static global::System.Reflection.MethodInfo methodClasspathThrowableStuffCloneStackTrace = typeof(ClasspathThrowableStuff).GetMethod("cloneStackTrace");
		private static global::System.Reflection.MethodInfo methodPrintStreamPrintString = typeof(java.io.PrintStream).GetMethod("print", new global::System.Type[]{typeof(global::System.String)});
		private static global::System.Reflection.MethodInfo methodPrintWriterPrintString = typeof(java.io.PrintWriter).GetMethod("print", new global::System.Type[]{typeof(global::System.String)});
		private static global::System.Reflection.MethodInfo methodVMThrowableFillInStackTrace = typeof(VMThrowable).GetMethod("fillInStackTrace");
		private static global::System.Reflection.MethodInfo methodVMThrowableGetStackTrace = typeof(VMThrowable).GetMethod("getStackTrace");
	
		/// <summary>
		/// Maps each ClassLoader to a Hashtable from Class to generated Type. It is filled only
		/// inside getIClasspathThrowableType, under its lock.
		/// </summary>
		private static global::System.Collections.Hashtable classLoaderToTable = new global::System.Collections.Hashtable();
		private ClasspathThrowableStuff() {
		}
		/// <summary>
		/// Defines number fresh branch labels on g. Zero yields an empty array, and a negative
		/// count throws NegativeArraySizeException before any label is made.
		/// </summary>
		private static Label[] defineLabels(ILGenerator g, global::System.Int32 number)
		{
			if(number < 0) throw new NegativeArraySizeException();
			global::System.Reflection.Emit.Label[] result = new global::System.Reflection.Emit.Label[number];
			for (global::System.Int32 i = 0; i < result.Length; i++)
			{
				result[i] = g.DefineLabel();
			}
			return result;
		}
		/// <summary>
		/// Uses the system class loader through the two-argument overload.
		/// </summary>
		public static IClasspathThrowable toIClasspathThrowable(global::System.Exception t)
		{
			return toIClasspathThrowable(null, t);
		}
		/// <summary>
		/// Order matters: subclasses are tested before their bases, because ArgumentNullException
		/// and ArgumentOutOfRangeException derive from ArgumentException, and DivideByZeroException
		/// derives from ArithmeticException.
		/// </summary>
		public static Throwable toThrowable(global::System.Exception t)
		{
			// An exception that is already a Java throwable is returned unchanged; no new object
			// is made.
			if (t is Throwable)
				return (Throwable) t;
			global::System.String message = t.Message;
			if (t is global::System.ArgumentNullException)
				return new NullPointerException(message);
			if (t is global::System.ArgumentOutOfRangeException)
				return new IllegalArgumentException(message);
			if (t is global::System.ArgumentException)
				return new IllegalArgumentException(message);
			if (t is global::System.DivideByZeroException)
				return new ArithmeticException(message);
			if (t is global::System.ArithmeticException)
				return new ArithmeticException(message);
			if (t is global::System.UnauthorizedAccessException)
				return new SecurityException(message);
			if (t is global::System.MemberAccessException)
				return new SecurityException(message);
			if (t is global::System.OutOfMemoryException)
				return new OutOfMemoryError(message);
			if (t is global::System.ExecutionEngineException)
				return new VirtualMachineError(message);
			if (t is global::System.IndexOutOfRangeException)
				return new IndexOutOfBoundsException(message);
			if (t is global::System.InvalidCastException)
				return new ClassCastException(message);
			// Fallback for any other SystemException. For example, an InvalidOperationException
			// becomes a RuntimeException carrying its message. Anything that is neither a
			// SystemException nor an ApplicationException ends as a plain Throwable.
			if (t is global::System.SystemException)
				return new RuntimeException(message);
			if (t is global::System.ApplicationException)
				return new Exception(message);
			return new Throwable(t.Message);
		}
		/// <summary>
		/// Creates an instance of the generated subclass of t's mapped Java class, so the result is
		/// both that Throwable and an IClasspathThrowable. Only t's message carries over; its stack
		/// trace and inner exception are not passed on.
		/// </summary>
		public static IClasspathThrowable toIClasspathThrowable(ClassLoader classLoader, global::System.Exception t)
		{
			if (classLoader == null)
				classLoader = ClasspathClassLoader.getSystemClassLoader();
			global::System.Type iClasspathThrowableType = getIClasspathThrowableType(classLoader, ObjectImpl.getClass(toThrowable(t)));
			global::System.String message = t.Message;
			
			global::System.Object[] ctorArgs;
			Type[] parameterTypes;
			// The generated type defines exactly a no-argument constructor and a String
			// constructor. A null message picks the first; any other message picks the second, so
			// "x" invokes ctor("x").
			if (message == null)
			{
				parameterTypes = global::System.Type.EmptyTypes;
				ctorArgs = new global::System.Object[0];
			}
			else
			{
				parameterTypes = new global::System.Type[]{typeof(global::System.String)};
				ctorArgs = new global::System.Object[]{message};
			}
			global::System.Reflection.ConstructorInfo ctor = iClasspathThrowableType.GetConstructor(parameterTypes);
			return (IClasspathThrowable) ctor.Invoke(ctorArgs);
		}
		/// <summary> Creates and returns the .NET type implementing <code>IClasspathThrowable</code>.
		/// Results are cached per class loader.
		/// 
		/// </summary>
		/// <param name="classLoader">The class loader to query and store in
		/// </param>
		/// <param name="clazz">A class that extends <code>Throwable</code>
		/// </param>
		/// <returns> the created Type
		/// </returns>
		public static global::System.Type getIClasspathThrowableType(ClassLoader classLoader, Class clazz)
		{
			// A null loader is replaced before the lookup, so null and the system loader share one
			// cache entry.
			if (classLoader == null)
				classLoader = ClasspathClassLoader.getSystemClassLoader();
			// Each class loader keeps its own table of class to generated type, so one class
			// yields one type per loader. The tables are looked up and filled under one lock.
			lock (classLoaderToTable) {
				if (!classLoaderToTable.Contains(classLoader)) {
					classLoaderToTable.Add(classLoader, new global::System.Collections.Hashtable());
				}
				global::System.Collections.Hashtable table = (global::System.Collections.Hashtable) classLoaderToTable[classLoader];
				// Creation runs while the lock is held, so two threads asking for the same class
				// get the same Type rather than two emitted ones.
				if (!table.Contains(clazz)) {
					table.Add(clazz, createIClasspathThrowableType(classLoader, clazz));
				}
				return (global::System.Type) table[clazz];
			}
		}
		/// <summary>
		/// Goes straight to createIClasspathThrowableType without the cache, so each call emits a
		/// new type.
		/// </summary>
		public static Class createIClasspathThrowable(ClassLoader classLoader, Class clazz)
		{
			return Class.FromType(createIClasspathThrowableType(classLoader, clazz));
		}
		/// <summary>
		/// Emits a public subclass of clazz's .NET type into the class loader's dynamic assembly.
		/// It adds the cause, stackTrace and vmState fields, two constructors and overrides of the
		/// cause and stack-trace methods, then bakes the type with CreateType. Nothing here caches.
		/// </summary>
		public static Type createIClasspathThrowableType(ClassLoader classLoader, Class clazz)
		{
			global::System.Type baseClass = Class.ToType(clazz);
			AssemblyBuilder ab = ClasspathClassLoader.getDynamicAssemblyBuilder(classLoader);
			// A fresh GUID without hyphens (32 hex digits) keeps the module and type names unique
			// on every run.
			global::System.String mangledId = global::System.Guid.NewGuid().ToString().Replace("-", "");
			ModuleBuilder mb = ab.DefineDynamicModule("Module" + mangledId);
			TypeBuilder tb = mb.DefineType("$CreateIClasspathThrowable_" + mangledId, TypeAttributes.Public, baseClass, interfacesIClasspathThrowable);
			// When cause holds the object itself, it means "not yet set", which keeps that case
			// apart from an explicit null cause; getCause and initCause rely on this.
			global::System.Reflection.Emit.FieldBuilder causeField = tb.DefineField("cause", typeof(Throwable), FieldAttributes.Public);
			global::System.Reflection.Emit.FieldBuilder stackTraceField = tb.DefineField("stackTrace", typeof(StackTraceElement[]), FieldAttributes.Public);
			// Holds the VM's captured state between fillInStackTrace and the first getStackTrace.
			// NotSerialized keeps it out of serialized forms.
			global::System.Reflection.Emit.FieldBuilder vmStateField = tb.DefineField("vmState", typeof(VMThrowable), FieldAttributes.Private | FieldAttributes.NotSerialized);
			{
				{
					global::System.Type[] parameterTypes = global::System.Type.EmptyTypes;
					
					ConstructorBuilders b1 = new ConstructorBuilders(tb, baseClass, parameterTypes);
					ILGenerator ig = b1.builder.GetILGenerator();
					// Emits base() followed by this.cause = this. The base constructor with the
					// same signature runs first.
					ig.Emit(OpCodes.Ldarg_0);
					ig.Emit(OpCodes.Call, b1.superCtorInfo);
					ig.Emit(OpCodes.Ldarg_0);
					ig.Emit(OpCodes.Ldarg_0);
					ig.Emit(OpCodes.Stfld, causeField);
					ig.Emit(OpCodes.Ret);
				}
				{
					global::System.Type[] parameterTypes = new global::System.Type[]{typeof(global::System.String)};
					
					ConstructorBuilders b1 = new ConstructorBuilders(tb, baseClass, parameterTypes);
					ILGenerator ig = b1.builder.GetILGenerator();
					// Same as the no-argument constructor, but passes the message argument to the
					// base String constructor.
					ig.Emit(OpCodes.Ldarg_0);
					ig.Emit(OpCodes.Ldarg_1);
					ig.Emit(OpCodes.Call, b1.superCtorInfo);
					ig.Emit(OpCodes.Ldarg_0);
					ig.Emit(OpCodes.Ldarg_0);
					ig.Emit(OpCodes.Stfld, causeField);
					ig.Emit(OpCodes.Ret);
				}
			}
			{
				// Emitted getCause returns null while cause still equals this; otherwise it
				// returns the stored cause, which may itself be null.
				global::System.Reflection.Emit.MethodBuilder mb1 = tb.DefineMethod("getCause", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(Throwable), new global::System.Type[]{});
				global::System.Reflection.Emit.ILGenerator ig = mb1.GetILGenerator();
				global::System.Reflection.Emit.Label[] labels = defineLabels(ig, 2);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, causeField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Bne_Un, labels[0]);
				ig.Emit(OpCodes.Ldnull);
				ig.Emit(OpCodes.Br_S, labels[1]);
				ig.MarkLabel(labels[0]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, causeField);
				ig.MarkLabel(labels[1]);
				ig.Emit(OpCodes.Ret);
			}
			{
				// Emitted initCause throws ClasspathIllegalArgumentException when the argument is
				// this. It throws ClasspathIllegalStateException once cause no longer equals this,
				// meaning an earlier call set it. Otherwise it stores the argument and returns
				// this. initCause(null) is therefore allowed once, after which getCause returns
				// null.
				global::System.Reflection.Emit.MethodBuilder mb1 = tb.DefineMethod("initCause", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(Throwable), new global::System.Type[]{typeof(Throwable)});
				global::System.Reflection.Emit.ILGenerator ig = mb1.GetILGenerator();
				global::System.Reflection.Emit.Label[] labels = defineLabels(ig, 2);
				ig.Emit(OpCodes.Ldarg_1);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Bne_Un_S, labels[0]);
				ig.ThrowException(typeof(ClasspathIllegalArgumentException));
				ig.MarkLabel(labels[0]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, causeField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Beq_S, labels[1]);
				ig.ThrowException(typeof(ClasspathIllegalStateException));
				ig.MarkLabel(labels[1]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldarg_1);
				ig.Emit(OpCodes.Stfld, causeField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ret);
			}
			global::System.Reflection.Emit.MethodBuilder printStackTraceToStream;
			{
				global::System.Reflection.Emit.MethodBuilder mb1 = tb.DefineMethod("printStackTrace", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(void), new global::System.Type[]{typeof(java.io.PrintStream)});
				printStackTraceToStream = mb1;
				global::System.Reflection.Emit.ILGenerator ig = mb1.GetILGenerator();
				// The stream is pushed first so it sits under the string from
				// stackTraceString(this) when print is called virtually.
				ig.Emit(OpCodes.Ldarg_1);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Call, methodClasspathThrowableStuffStackTraceString);
				ig.Emit(OpCodes.Callvirt, methodPrintStreamPrintString);
				ig.Emit(OpCodes.Ret);
			}
			{
				// The no-argument form loads System.err and calls the PrintStream overload
				// virtually, so an override of that overload also covers this form.
				global::System.Reflection.Emit.MethodBuilder mb1 = tb.DefineMethod("printStackTrace", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(void), new global::System.Type[]{});
				global::System.Reflection.Emit.ILGenerator ig = mb1.GetILGenerator();
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldsfld, fieldSystemErr);
				ig.Emit(OpCodes.Callvirt, printStackTraceToStream);
				ig.Emit(OpCodes.Ret);
			}
			{
				// Same as the PrintStream form: the whole trace text is written with a single
				// print call.
				global::System.Reflection.Emit.MethodBuilder mb1 = tb.DefineMethod("printStackTrace", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(void), new global::System.Type[]{typeof(java.io.PrintWriter)});
				global::System.Reflection.Emit.ILGenerator ig = mb1.GetILGenerator();
				ig.Emit(OpCodes.Ldarg_1);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Call, methodClasspathThrowableStuffStackTraceString);
				ig.Emit(OpCodes.Callvirt, methodPrintWriterPrintString);
				ig.Emit(OpCodes.Ret);
			}
			{
				// Emitted fillInStackTrace stores VMThrowable.fillInStackTrace(this) in vmState
				// and clears stackTrace, so the next getStackTrace rebuilds from the fresh state.
				// It returns this.
				ILGenerator ig = tb.DefineMethod("fillInStackTrace", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(Throwable), new global::System.Type[]{}).GetILGenerator();
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Call, methodVMThrowableFillInStackTrace);
				ig.Emit(OpCodes.Stfld, vmStateField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldnull);
				ig.Emit(OpCodes.Stfld, stackTraceField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ret);
			}
			{
				// Emitted getStackTrace resolves lazily. A cached stackTrace is returned as is.
				// Otherwise, if vmState is set, it caches vmState.getStackTrace(this) and drops
				// vmState; if neither is set, it caches an empty array. Later calls return the
				// same array until fillInStackTrace or setStackTrace replaces it.
				ILGenerator ig = tb.DefineMethod("getStackTrace", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(StackTraceElement[]), new global::System.Type[]{}).GetILGenerator();
				global::System.Reflection.Emit.Label[] labels = defineLabels(ig, 2);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, stackTraceField);
				ig.Emit(OpCodes.Brtrue_S, labels[0]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, vmStateField);
				ig.Emit(OpCodes.Brtrue_S, labels[1]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldc_I4_0);
				ig.Emit(OpCodes.Newarr, typeof(StackTraceElement));
				ig.Emit(OpCodes.Stfld, stackTraceField);
				ig.Emit(OpCodes.Br_S, labels[0]);
				ig.MarkLabel(labels[1]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, vmStateField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Callvirt, methodVMThrowableGetStackTrace);
				ig.Emit(OpCodes.Stfld, stackTraceField);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldnull);
				ig.Emit(OpCodes.Stfld, vmStateField);
				ig.MarkLabel(labels[0]);
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldfld, stackTraceField);
				ig.Emit(OpCodes.Ret);
			}
			{
				// Emitted setStackTrace stores a copy made by cloneStackTrace, so later changes to
				// the caller's array do not show. A null element makes it throw.
				ILGenerator ig = tb.DefineMethod("setStackTrace", MethodAttributes.Public | MethodAttributes.Virtual, CallingConventions.Standard, typeof(void), new global::System.Type[]{typeof(StackTraceElement[])}).GetILGenerator();
				ig.Emit(OpCodes.Ldarg_0);
				ig.Emit(OpCodes.Ldarg_1);
				ig.Emit(OpCodes.Call, methodClasspathThrowableStuffCloneStackTrace);
				ig.Emit(OpCodes.Stfld, stackTraceField);
				ig.Emit(OpCodes.Ret);
			}
			return tb.CreateType();
		}
		/// <summary>
		/// Builds the printed trace: t's string and its frames, then a "Caused by: " block for each
		/// link of the cause chain. The frames a cause shares with the end of its parent's stack
		/// are folded into an "...N more" line. The chain is followed only through
		/// IClasspathThrowable causes; any other cause prints with no frames and ends the walk.
		/// </summary>
		public static global::System.String stackTraceString(IClasspathThrowable t)
		{
			ClasspathStringBuffer sb = new ClasspathStringBuffer();
			
			StackTraceElement[] stack = t.getStackTrace();
			stackTraceStringBuffer(sb, ObjectImpl.toString(t), stack, 0);
			for (Throwable cause = t.getCause(); cause != null;)
			{
				sb.append("Caused by: ");
				StackTraceElement[] parentStack = stack;
				stack = (cause is IClasspathThrowable) ? ((IClasspathThrowable) cause).getStackTrace() : new StackTraceElement[0];
				if (parentStack == null || parentStack.Length == 0)
				{
					stackTraceStringBuffer(sb, cause.ToString(), stack, 0);
				}
				else
				{
					int equal = 0;
					// Counts matching frames from the ends of both stacks. Index 0 is never
					// compared, so at most the shorter length minus one frames fold. Example: the
					// parent has 5 frames and the cause has 4, whose last 3 match. The pairs
					// (3,4), (2,3) and (1,2) match, so equal = 3, one frame prints, then "...3
					// more".
					for (int i1 = stack.Length - 1, j = parentStack.Length - 1; i1 > 0 && j > 0;i1--, j--)
					{
						if (stack[i1].Equals(parentStack[j]))
							equal++;
						else
							break;
					}
					
					stackTraceStringBuffer(sb, cause.ToString(), stack, equal);
				}
				cause = (cause is IClasspathThrowable) ? ((IClasspathThrowable) cause).getCause() : null;
			}
			return sb.ToString();
		}
		/// <summary>
		/// Appends name on its own line, then one indented "at" line for each frame except the last
		/// equal ones. Null frames print as &lt;&lt;Unknown&gt;&gt;, and a null or empty stack gets
		/// a single placeholder line.
		/// </summary>
		private static void stackTraceStringBuffer(ClasspathStringBuffer sb, global::System.String name, StackTraceElement[] stack, global::System.Int32 equal)
		{
			global::System.String ln = StaticData.nl;
			sb.append(name);
			sb.append(ln);
			if (stack == null || stack.Length == 0)
			{
				sb.append("   <<No stacktrace available>>");
				sb.append(ln);
			}
			else
			{
				for (int i = 0; i < stack.Length - equal; i++)
				{
					sb.append("   at ");
					sb.append((stack[i] != null) ? stack[i].ToString() : "<<Unknown>>");
					sb.append(ln);
				}
				if (equal > 0)
				{
					sb.append("   ...");
					sb.append(equal);
					sb.append(" more");
					sb.append(ln);
				}
			}
		}
		/// <summary>
		/// Copies from the last index down to 0; for length 3 it fills 2, 1, 0. An empty array
		/// returns an empty copy, and a null element stops the copy with a NullPointerException
		/// naming its index.
		/// </summary>
		public static StackTraceElement[] cloneStackTrace(StackTraceElement[] stackTrace)
		{
			int i = stackTrace.Length;
			StackTraceElement[] copy = new StackTraceElement[i];
			while (--i >= 0)
			{
				copy[i] = stackTrace[i];
				// elements should be immutable, so no need to clone them
				if (copy[i] == null)
					throw new NullPointerException("Element " + i + " null");
			}
			return copy;
		}
	
	
	
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

	/// <summary>
	/// Pairs a new public constructor on tb with the base-class constructor of the same parameter
	/// types, public or not, so the emitted body can chain to it.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(40)]
	public class ConstructorBuilders
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public ConstructorBuilder builder;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public ConstructorInfo superCtorInfo;
		public ConstructorBuilders(TypeBuilder tb, global::System.Type baseClass, global::System.Type[] parameterTypes)
		{
			this.builder = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parameterTypes);
			this.superCtorInfo = baseClass.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameterTypes, null);
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	} //ClasspathThrowableStuff.ConstructorBuilders

	[com.ms.vjsharp.cor.JavaFlags(42)]
	private class StaticData
	{
		/// <summary>
		/// Platform line separator placed after every line of stackTraceString output.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public static readonly global::System.String nl = global::System.Environment.NewLine;
		private StaticData() {
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227076)]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	} //ClasspathThrowableStuff.StaticData
	} //ClasspathThrowableStuff
}//java.lang
