/*
 * Lets ThreadLocal values pass from a parent thread to the child threads it starts. It tracks
 * which inheritable locals each thread created and copies their values when newChildThread runs on
 * the parent.
 */
namespace java.lang
{
	using global::System;
	using jp.sysavo.java.util;

public class InheritableThreadLocal:ThreadLocal{
	[com.ms.vjsharp.cor.JavaFlags(4)]
	public virtual global::System.Object childValue(global::System.Object parentValue) {
		return parentValue;
	}
	/// Map from Thread to ArrayList of ThreadLocals; an ended thread's entry goes with its Thread.
	/// Every use locks it.
	private static readonly jp.sysavo.java.util.Map threadMap = new jp.sysavo.java.util.WeakHashMap();
	public InheritableThreadLocal() {
		// Registers this local under the creating thread, so only that thread's children inherit
		// it.
		Thread curThread = Thread.currentThread();
		lock (InheritableThreadLocal.threadMap) {
			List localsList = (List) InheritableThreadLocal.threadMap.get(curThread);
			if (localsList == null) {
				localsList = new ArrayList();
				InheritableThreadLocal.threadMap.put(curThread, localsList);
			}
			localsList.add(this);
		}
	}
	[com.ms.vjsharp.cor.JavaFlags(8)]
	public static void newChildThread(Thread childThread) {
		Thread parentThread = Thread.currentThread();
		lock (InheritableThreadLocal.threadMap) {
			ArrayList localsList = (ArrayList) InheritableThreadLocal.threadMap.get(parentThread);
			if (localsList != null) {
				InheritableThreadLocal.threadMap.put(childThread, localsList.MemberwiseClone());
				Iterator iter = localsList.iterator();
				for (int i = localsList.size(); --i >= 0;) {
					InheritableThreadLocal threadLocal = (InheritableThreadLocal) iter.next();
					global::System.Object parentValue = threadLocal.valueMap.get(parentThread);
					if (parentValue != null) {
						global::System.Object value = threadLocal.childValue(parentValue == NULL ? null : parentValue);
						lock (threadLocal.valueMap) {
							threadLocal.valueMap.put(childThread, value == null ? NULL : value);
						}
					}
				}
			}
		}
	}
}
}//java.lang
