/*
 * A typed list of ListElement objects built on StateObjectCollection. CreateInstance supplies new
 * ListElements when loaded state holds more entries than the collection has.
 */
using System;
using System.Drawing.Design;
using System.Web.UI.WebControls;
using System.Web.UI;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.Web {
	public class ListElementCollection : StateObjectCollection {
		public ListElementCollection() : base() {
		}
		public ListElement this[int index] { get { return (ListElement)base[index]; } }
		public int Add(ListElement elem) {
			return base.Add(elem);
		}
		public void AddRange(ListElement[] elements) {
			if(elements == null)
				throw new ArgumentNullException("listObjects");
			foreach(ListElement elem in elements)
				this.Add(elem);
		}
		public bool Contains(ListElement elem) {
			return objects.Contains(elem);
		}
		public int IndexOf(ListElement elem) {
			return objects.IndexOf(elem);
		}
		public void Insert(int index, ListElement elem) {
			// Inserts directly into the list, so unlike Add it does not start view state tracking
			// on the element while the collection is tracking.
			objects.Insert(index, elem);
		}
		public void Remove(ListElement elem) {
			int index = IndexOf(elem);
			if(index >= 0)
				RemoveAt(index);
		}
		protected override IStateManager CreateInstance() {
			return new ListElement();
		}
	}
}
