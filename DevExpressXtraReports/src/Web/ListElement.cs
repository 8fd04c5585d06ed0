/*
 * A list item whose Text and Value are kept in a StateBag, so they take part in view state. Each
 * one falls back to the other when it is unset, and both unset read as an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI.WebControls;
using System.Web.UI;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraReports.Native;

namespace DevExpress.XtraReports.Web {
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[ControlBuilder(typeof(ListItemControlBuilder))]
	public class ListElement : PropertyRepository {
		public ListElement() : base() {
		}
		public ListElement(string text, string value) {
			Text = text;
			Value = value;
		}
		[DefaultValue(""), SRCategory(ReportStringId.CatBehavior), Localizable(true)]
		public string Text {
			get { 
				// Example: after new ListElement(null, "a"), Text finds nothing stored under
				// "Text" and returns "a" from Value.
				string tempResult = (string)GetProperty("Text", null);
				if(tempResult != null) {
					return tempResult;
				}
				tempResult = (string)GetProperty("Value", null);
				if(tempResult != null) {
					return tempResult;
				}
				return String.Empty;
			}
			set { 
				// A value that is the same reference as String.Empty is stored as null, so the
				// getter then falls back to Value.
				SetProperty("Text", value, String.Empty);
			}
		}
		[DefaultValue(""), SRCategory(ReportStringId.CatBehavior), Localizable(true)]
		public string Value {
			get { 
				string tempResult = (string)GetProperty("Value", null);
				if(tempResult != null) {
					return tempResult;
				}
				tempResult = (string)GetProperty("Text", null);
				if(tempResult != null) {
					return tempResult;
				}
				return String.Empty;
			}
			set { 
				SetProperty("Value", value, String.Empty);
			}
		}
		public override string ToString() {
			return Text;
		}
	}
}
