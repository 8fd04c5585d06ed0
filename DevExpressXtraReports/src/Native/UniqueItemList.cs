/*
 * An ArrayList that refuses null values and values it already contains, as judged by
 * ArrayList.Contains. A refused Add returns -1 instead of an index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Resources;
using System.Web.UI;

namespace DevExpress.XtraReports.Native {
	public class UniqueItemList : ArrayList {
		/// <summary>
		/// The foreach casts each element to IComponent, and each one then goes through the
		/// filtering Add.
		/// </summary>
		public override void AddRange(ICollection components) {
			foreach(IComponent comp in components)
				this.Add(comp);
		}
		public override int Add(object value) {
			if(!CanAdd(value))
				return -1;
			return base.Add(value);
		}
		private bool CanAdd(object value) {
			return value != null && !this.Contains(value);
		}
	}
}
