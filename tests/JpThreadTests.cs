/*
 * Tests InheritableThreadLocal and JSharpStuff.HoldsLock. A child thread registered with
 * newChildThread before it starts gets a value derived from the parent's through childValue, and
 * an ended child must not be kept alive by the locals.
 */
using System;
using java.lang;
using Xunit;
using JThread = java.lang.Thread;

namespace Tests
{
    public class JpThreadTests
    {
        sealed class Run : Runnable
        {
            readonly Action action;
            public Run(Action action) { this.action = action; }
            public void run() => action();
        }

        sealed class Local : InheritableThreadLocal
        {
            /// <summary>
            /// Appending marks the child's value, so it is told apart from a plain copy.
            /// </summary>
            public override object childValue(object parentValue) => parentValue + " child";
        }

        [Fact]
        public void AChildThreadGetsTheParentValueThroughChildValue()
        {
            var local = new Local();
            local.set("parent");
            object seen = null;
            var child = new JThread(new Run(() => seen = local.get()));
            InheritableThreadLocal.newChildThread(child);
            child.start();
            // join makes sure seen is written before it is checked.
            child.join();
            Assert.Equal("parent child", seen);
            Assert.Equal("parent", local.get());
        }

        /// <summary>
        /// Kept out of line so no reference to the child survives in the calling test's frame; only
        /// the WeakReference leaves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static WeakReference EndedChild(Local local)
        {
            var child = new JThread(new Run(() => local.set("own")));
            InheritableThreadLocal.newChildThread(child);
            child.start();
            child.join();
            return new WeakReference(child);
        }

        [Fact]
        public void AnEndedChildThreadIsNotKeptByTheLocals()
        {
            var local = new Local();
            local.set("parent");
            WeakReference child = EndedChild(local);
            // Collect, run finalizers, then collect again, so anything freed by finalizers is gone
            // too.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Assert.False(child.IsAlive);
            // The child's set of "own" left the parent's value unchanged.
            Assert.Equal("parent", local.get());
        }

        [Fact]
        public void HoldsLockIsTrueOnlyInsideTheLock()
        {
            var o = new object();
            JThread me = JThread.currentThread();
            Assert.False(JSharpStuff.HoldsLock(me, o));
            lock (o) Assert.True(JSharpStuff.HoldsLock(me, o));
            Assert.False(JSharpStuff.HoldsLock(me, o));
        }
    }
}
