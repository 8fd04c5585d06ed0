/*
 * Keeps named property values in a StateBag and exposes its view state through IStateManager. Each
 * interface member forwards to a virtual member, which in turn forwards to the bag. Tracking
 * starts in the constructor, so later changes are marked for saving.
 */
using System;
using System.Drawing.Design;
using System.Web.UI.WebControls;
using System.Web.UI;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.Web {
	public class PropertyRepository : IStateManager {
		protected StateBag stateBag;
		public PropertyRepository() {
			stateBag = new StateBag();
			TrackViewState();
		}
		internal object GetProperty(string key, object defaultValue) {
			object tmpStr = this.stateBag[key];
			// A missing key and a stored null both return defaultValue.
			if(tmpStr == null)
				return defaultValue;
			return tmpStr;
		}
		internal void SetProperty(string key, object value, object defaultValue) {
			// The comparison is by reference, so only the exact default object is replaced by
			// null. TrackViewState is then called again.
			this.stateBag[key] = value != defaultValue ? value : null;
			this.TrackViewState();
		}
		IStateManager ViewState { get { return stateBag; } }
		bool IStateManager.IsTrackingViewState { get { return IsTrackingViewState; } }
		void IStateManager.LoadViewState(object state) { LoadViewState(state); }
		object IStateManager.SaveViewState() { return SaveViewState(); }
		void IStateManager.TrackViewState() { TrackViewState(); }
		internal bool IsTrackingViewState { get { return ViewState.IsTrackingViewState; } }
		protected internal virtual void TrackViewState() { ViewState.TrackViewState(); }
		protected internal virtual void LoadViewState(Object state) { ViewState.LoadViewState(state); }
		protected internal virtual Object SaveViewState() { return ViewState.SaveViewState(); }
	}
}
