// Stand-in for the Unity engine: UnityEvent and UnityAction (UnityEngine.Events). Listeners run in the order added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public abstract class UnityEventBase
	{
		internal readonly List<System.Delegate> listeners = new List<System.Delegate>();

		/// <summary>
		/// Every listener goes here, since this stub has no Inspector-set listeners; Unity removes
		/// only the ones added from code.
		/// </summary>
		public void RemoveAllListeners()
		{
			listeners.Clear();
		}
	}

	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		public void RemoveListener(UnityAction call)
		{
			listeners.Remove(call);
		}

		public void Invoke()
		{
			foreach (System.Delegate call in listeners.ToArray()) ((UnityAction)call)();
		}
	}

	public abstract class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call)
		{
			listeners.Add(call);
		}

		public void Invoke(T0 arg0)
		{
			foreach (System.Delegate call in listeners.ToArray()) ((UnityAction<T0>)call)(arg0);
		}
	}
}
