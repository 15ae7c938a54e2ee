/*
 * Tests ClasspathThrowableStuff: how .NET exceptions map to java.lang throwables, the types it
 * emits per loader to carry a .NET exception as an IClasspathThrowable, their cause and stack
 * trace members, and the stack trace helpers. Members that only the emitted types declare are
 * reached through Call.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using java.lang;
using Xunit;
using Exception = System.Exception;
using JFile = jp.sysavo.jsharp.io.File;

namespace Tests
{
    public class JpThrowableTests
    {
        /// <summary>Calls a member that only the emitted type has, as a Java caller would, unwrapping what it throws.</summary>
        static object Call(object o, string name, params object[] args)
        {
            // The method is chosen by the arguments' runtime types. A TargetInvocationException is
            // replaced by the exception it wraps, rethrown with its own stack so Assert.Throws
            // sees the Java type; the final throw only satisfies the compiler.
            try { return o.GetType().GetMethod(name, Array.ConvertAll(args, a => a.GetType())).Invoke(o, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        sealed class Silent : Exception
        {
            /// <summary>
            /// A null Message, the case the parameterless constructor is used for.
            /// </summary>
            public override string Message => null;
        }

        [Fact]
        public void ToThrowableMapsDotNetExceptionsToTheJavaOnes()
        {
            // IsType demands the exact class, not a subclass.
            Assert.IsType<NullPointerException>(ClasspathThrowableStuff.toThrowable(new ArgumentNullException()));
            Assert.IsType<IllegalArgumentException>(ClasspathThrowableStuff.toThrowable(new ArgumentOutOfRangeException()));
            Assert.IsType<ClassCastException>(ClasspathThrowableStuff.toThrowable(new InvalidCastException()));
            Assert.IsType<OutOfMemoryError>(ClasspathThrowableStuff.toThrowable(new OutOfMemoryException()));
            // A .NET IOException maps to RuntimeException, not to java.io.IOException.
            Assert.IsType<RuntimeException>(ClasspathThrowableStuff.toThrowable(new IOException()));
            Assert.IsType<java.lang.Exception>(ClasspathThrowableStuff.toThrowable(new ApplicationException()));
            Assert.Equal("x", ClasspathThrowableStuff.toThrowable(new Exception("x")).getMessage());
            Throwable t = new SecurityException("s");
            // A Throwable is passed through as the same object.
            Assert.Same(t, ClasspathThrowableStuff.toThrowable(t));
        }

        [Fact]
        public void ToIClasspathThrowableTakesACauseOnceAndPrintsFramesWithCausedBy()
        {
            // paramName is null and "gone" is the message.
            IClasspathThrowable t = ClasspathThrowableStuff.toIClasspathThrowable(new ArgumentNullException(null, "gone"));
            // The result may be a subclass of NullPointerException, so only assignability is
            // checked.
            Assert.IsAssignableFrom<NullPointerException>(t);
            Assert.Equal("gone", ((Throwable)t).getMessage());
            Assert.Null(t.getCause());
            var cause = (Throwable)ClasspathThrowableStuff.toIClasspathThrowable(new InvalidCastException("root"));
            // initCause returns the throwable it was called on.
            Assert.Same(t, Call(t, "initCause", cause));
            Assert.Same(cause, t.getCause());
            string text = ClasspathThrowableStuff.stackTraceString(t);
            // The trace opens with t's own text and its frames, which include this test method,
            // then a Caused by line with the cause's frames, and its last line ends in " more".
            Assert.StartsWith(t + Environment.NewLine + "   at ", text);
            Assert.Contains("   at Tests.JpThrowableTests.ToIClasspathThrowableTakesACauseOnceAndPrintsFramesWithCausedBy(", text);
            Assert.Contains(Environment.NewLine + "Caused by: " + cause + Environment.NewLine + "   at ", text);
            Assert.EndsWith(" more" + Environment.NewLine, text);
        }

        [Fact]
        public void ThreadsConvertingForOneNewLoaderAtOnceShareOneType()
        {
            // A fresh loader each round, since the race under test is on the first conversion for
            // a loader.
            for (int round = 0; round < 5; round++)
            {
                var loader = new ClasspathClassLoader(typeof(Throwable).Assembly);
                var types = new object[4];
                var threads = new System.Threading.Thread[types.Length];
                for (int i = 0; i < threads.Length; i++)
                {
                    // A copy of i per thread; the lambda would otherwise capture the one loop
                    // variable, which may have moved on by the time the thread runs.
                    int n = i;
                    threads[n] = new System.Threading.Thread(() =>
                    {
                        try { types[n] = ((object)ClasspathThrowableStuff.toIClasspathThrowable(loader, new Exception("x"))).GetType(); }
                        catch (Exception e) { types[n] = e; }
                    });
                }
                foreach (var t in threads) t.Start();
                foreach (var t in threads) t.Join();
                // All four threads must get the identical emitted type.
                Assert.All(types, t => Assert.Same(types[0], t));
            }
        }

        [Fact]
        public void InitCauseFailsASecondTimeAndForItself()
        {
            IClasspathThrowable t = ClasspathThrowableStuff.toIClasspathThrowable(new Exception("x"));
            // A throwable cannot be its own cause, and this is checked while no cause is set yet.
            Assert.Throws<ClasspathIllegalArgumentException>(() => Call(t, "initCause", t));
            Call(t, "initCause", new Throwable("first"));
            // A cause can be set only once.
            Assert.Throws<ClasspathIllegalStateException>(() => Call(t, "initCause", new Throwable("second")));
        }

        [Fact]
        public void ASetStackTraceIsPrintedToAPrintStream()
        {
            IClasspathThrowable t = ClasspathThrowableStuff.toIClasspathThrowable(new Exception("x"));
            // setStackTrace replaces the recorded frames, so the print shows exactly this frame as
            // class.method(file:line).
            Call(t, "setStackTrace", (object)new[] { new StackTraceElement("A.java", 3, "a.A", "m", false) });
            var ms = new MemoryStream();
            Call(t, "printStackTrace", new java.io.PrintStream(JFile.getJavaOutputStream(ms)));
            Assert.Equal(t + Environment.NewLine + "   at a.A.m(A.java:3)" + Environment.NewLine, Encoding.Default.GetString(ms.ToArray()));
        }

        [Fact]
        public void AnExceptionWithoutMessageUsesTheParameterlessConstructor()
        {
            var t = (Throwable)ClasspathThrowableStuff.toIClasspathThrowable(new Silent());
            Assert.Null(t.getMessage());
            // For this plain exception the emitted type derives straight from Throwable.
            Assert.Equal(typeof(Throwable), t.GetType().BaseType);
        }

        [Fact]
        public void CloneStackTraceCopiesTheFrames()
        {
            var frames = new[] { new StackTraceElement(null, -1, "a.A", "m", true) };
            StackTraceElement[] copy = ClasspathThrowableStuff.cloneStackTrace(frames);
            Assert.NotSame(frames, copy);
            // A new array holding equal elements.
            Assert.Equal(frames, copy);
        }

        [Fact]
        public void CloneStackTraceRejectsANullFrame()
        {
            var frames = new[] { new StackTraceElement(null, -1, "a.A", "m", true), null };
            // The message names the index of the null frame.
            Assert.Equal("Element 1 null", Assert.Throws<NullPointerException>(() => ClasspathThrowableStuff.cloneStackTrace(frames)).getMessage());
        }
    }
}
