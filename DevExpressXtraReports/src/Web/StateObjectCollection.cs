/*
 * A list of IStateManager items whose view state is saved and restored as a whole. TrackViewState
 * sets a flag and starts tracking on every current item, and Add starts tracking on later items
 * while the flag is set. SaveViewState produces one entry per item, in order, and LoadViewState
 * feeds the entries back by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
namespace DevExpress.XtraReports.Web {
	public abstract class StateObjectCollection : IList, IStateManager {
		protected ArrayList objects;
		bool marked;
		protected StateObjectCollection() {
			this.objects = new ArrayList();
		}
		public void CopyTo(Array array, int index) { objects.CopyTo(array, index); }
		public void Clear() { objects.Clear(); }
		public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
		public void RemoveAt(int index) { objects.RemoveAt(index); }
		protected int Add(IStateManager obj) {
			try {
				return objects.Add(obj);
			}
			finally {
				// This runs in a finally block, so the item is told to track even if adding it
				// threw.
				if(marked)
					obj.TrackViewState();
			}
		}
		internal object SaveViewState() {
			ArrayList viewStates = new ArrayList(Count);
			foreach(IStateManager element in objects)
				viewStates.Add(element.SaveViewState());
			return viewStates;
		}
		internal void LoadViewState(object state) {
			ArrayList viewStates = state as ArrayList;
			// Any state that is not an ArrayList, including null, is ignored.
			if(viewStates == null) return;
			// Example: with 2 items and 3 saved states, items 0 and 1 load states 0 and 1, and a
			// new item loads state 2 and is appended. Items beyond the saved count are kept.
			for(int i = 0; i < viewStates.Count; i++)
				if(i < Count)
					this[i].LoadViewState(viewStates[i]);
				else {
					// A new item loads its state before IList.Add appends it, and that Add then
					// starts tracking it if the collection is tracking.
					IStateManager obj = CreateInstance();
					obj.LoadViewState(viewStates[i]);
					((IList)this).Add(obj);
				}
		}
		internal void TrackViewState() {
			marked = true;
			for(int i = 0; i < Count; i++)
				this[i].TrackViewState();
		}
		protected abstract IStateManager CreateInstance();
		public int Capacity {
			get { return objects.Capacity; }
			set { objects.Capacity = value; }
		}
		public int Count { get { return objects.Count; } }
		public bool IsReadOnly { get { return objects.IsReadOnly; } }
		public bool IsSynchronized { get { return objects.IsSynchronized; } }
		public object SyncRoot { get { return objects.SyncRoot; } }
		protected IStateManager this[int index] {
			get { return (IStateManager)objects[index]; }
		}
		bool IStateManager.IsTrackingViewState { get { return marked; } }
		void IStateManager.LoadViewState(object state) { LoadViewState(state); }
		object IStateManager.SaveViewState() { return ((StateObjectCollection)this).SaveViewState(); }
		void IStateManager.TrackViewState() { TrackViewState(); }
		bool IList.IsFixedSize { get { return objects.IsFixedSize; } }
		/// <summary>
		/// The setter, Insert, Contains, IndexOf and Remove cast to IStateManager, so non-null
		/// values of other types throw InvalidCastException. The setter and Insert do not start
		/// tracking.
		/// </summary>
		object IList.this[int index] { get { return objects[index]; } set { objects[index] = (IStateManager)value; } }
		int IList.Add(object item) { return Add((IStateManager)item); }
		bool IList.Contains(object item) { return objects.Contains((IStateManager)item); }
		int IList.IndexOf(object item) { return objects.IndexOf((IStateManager)item); }
		void IList.Insert(int index, object item) { objects.Insert(index, (IStateManager)item); }
		void IList.Remove(object item) { objects.Remove((IStateManager)item); }
	}
}
