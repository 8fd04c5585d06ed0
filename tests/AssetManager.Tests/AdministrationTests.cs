/*
 * Drives the administration windows through Windows Forms and checks what they leave in the
 * database and in the security mode. The constructor hooks the presenter's authentication handler
 * to DatabaseSecurity, and Dispose unhooks it. A modal dialog blocks the calling thread, so every
 * step that opens one runs inside Answering. Its timer finds the dialog and posts the answer into
 * the dialog's modal loop. prompt and setPassword build the answers that several tests share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;
using AssetManager.Presenters;
using TelreRo.Common.Forms;
using Xunit;

namespace AssetManager.Tests
{
	/// <summary>
	/// Selection fields, database security as the program's start subscribes it, and the emergency
	/// password recovery.
	/// </summary>
	public class AdministrationTests : DatabaseTest, IDisposable
	{
		public AdministrationTests()
		{
			// The event is reached through the type, so it outlives this instance; without the
			// removal in Dispose, each test would add one more handler.
			DatabaseSecurity.AuthenticateUser += DatabaseSecurityPresenter.AuthenticateUser;
		}

		/// <summary>
		/// The class lists IDisposable again, so the interface call lands here rather than on the
		/// base method, and this method must call base.Dispose itself.
		/// </summary>
		public new void Dispose()
		{
			DatabaseSecurity.AuthenticateUser -= DatabaseSecurityPresenter.AuthenticateUser;
			base.Dispose();
		}

		/// <summary>
		/// Runs the action; each modal window it opens is handed to answer. Mono may drop an answer
		/// given before the window's modal loop starts, so the newest window, still open a second
		/// after its answer, is answered again.
		/// </summary>
		private static void Answering(Action<Form> answer, Action action)
		{
			// Maps each answered window to the tick on which it was last answered.
			var answered = new Dictionary<Form, int>();
			int ticks = 0;
			// A Windows Forms timer ticks on the UI thread only while a message loop runs, here
			// the modal loop that action enters; the using stops it once action returns.
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					ticks++;
					List<Form> modal = Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList();
					// A window is answered when it is new, or when it is the last modal one and
					// five ticks (one second at 200 ms) have passed: answered at tick 3 and still
					// open at tick 8, it is answered again.
					foreach (Form form in modal.Where(form => !answered.ContainsKey(form) || (form == modal.Last() && ticks - answered[form] >= 5)))
					{
						answered[form] = ticks;
						// BeginInvoke posts the answer so that it runs inside the form's own
						// message loop, after this tick handler has returned.
						form.BeginInvoke(new Action(() => answer(form)));
					}
				};
				timer.Start();
				action();
			}
		}

		/// <summary>
		/// Answers the password prompt with the password and every message box with the result.
		/// </summary>
		private static Action<Form> prompt(string password, DialogResult messageBoxResult = DialogResult.OK)
		{
			return form =>
			{
				// Only the password prompt gets the password typed in, and it closes with OK;
				// every other window, such as a message box, closes with messageBoxResult.
				if (form is PasswordPrompt)
					form.Controls.Find("textBoxPassword", true).Single().Text = password;
				form.DialogResult = form is PasswordPrompt ? DialogResult.OK : messageBoxResult;
			};
		}

		private static void setPassword(string password, bool allowCheckIn = false, bool allowCheckOut = false)
		{
			Answering(form =>
			{
				// The cast expects the security form to be the modal window shown. The password is
				// filled, remembering is turned off, and the two read-only permissions follow the
				// arguments.
				var securityForm = (DatabaseSecurityForm)form;
				securityForm.FillPassword(password);
				securityForm.RememberPassword = false;
				securityForm.AllowCheckIn = allowCheckIn;
				securityForm.AllowCheckOut = allowCheckOut;
				securityForm.DialogResult = DialogResult.OK;
			}, () => DatabaseSecurityPresenter.ShowDatabaseSecurity(null));
		}

		private static T find<T>(Control parent, string name) where T : Control
		{
			// Searches all descendants; Single throws when the name matches no control or more
			// than one.
			return (T)parent.Controls.Find(name, true).Single();
		}

		[Fact]
		public void AStatusValueIsAddedRenamedMovedAndDeletedThroughTheSelectionFieldsManager()
		{
			using (var manager = new SelectionFieldsManager())
			{
				manager.Show();
				var values = find<ListView>(manager, "listViewSelectionValues");
				// Column 2 of the list holds each value's shown text.
				Func<string[]> shown = () => values.Items.Cast<ListViewItem>().Select(item => item.SubItems[2].Text).ToArray();
				// Reads the values back from the database in the default view's order, so the
				// order is checked where it is stored.
				Func<string[]> stored = () => PickListValues.PickListDataSource((int)PickList.IDs.AssetStatus, false).DefaultView
					.Cast<DataRowView>().Select(row => (string)row["DisplayText"]).ToArray();

				Answering(form => { ((SelectionFieldValue)form).SelectionFieldValueText = "On Loan"; form.DialogResult = DialogResult.OK; },
					() => find<Button>(manager, "buttonAddSelectionValue").PerformClick());
				// The new value comes after the four values that the test database holds for asset
				// status.
				Assert.Equal(new[] { "In Service", "In Repair", "In Storage", "Retired", "On Loan" }, shown());

				// Lets the window messages left by the add be handled before the next dialog
				// opens.
				Application.DoEvents();
				// The edit acts on the selected value: the next check finds "On Loan" gone and
				// "Lent Out" in its place.
				Answering(form => { ((SelectionFieldValue)form).SelectionFieldValueText = "Lent Out"; form.DialogResult = DialogResult.OK; },
					() => find<Button>(manager, "buttonEditSelectionValue").PerformClick());
				values.Items[4].Selected = true;
				// Moving the fifth item up swaps it with "Retired".
				find<Button>(manager, "buttonMoveSelectionValueUp").PerformClick();
				Assert.Equal(new[] { "In Service", "In Repair", "In Storage", "Lent Out", "Retired" }, stored());

				values.Items[0].Selected = false;
				values.Items[3].Selected = true;
				// Item 3 is now "Lent Out", and the delete confirmation is answered Yes.
				Answering(form => form.DialogResult = DialogResult.Yes, () => find<Button>(manager, "buttonDeleteSelectionValue").PerformClick());
				Assert.Equal(new[] { "In Service", "In Repair", "In Storage", "Retired" }, stored());
			}
		}

		[Fact]
		public void AnEditedReducingBalanceRateIsTheRateThatDepreciationUses()
		{
			using (var manager = new SelectionFieldsManager())
			{
				manager.Show();
				var pickLists = find<ListView>(manager, "listViewPickLists");
				pickLists.Items[0].Selected = false;
				// The pick lists are listed by numeric ID, so the depreciation-method list is
				// found by the text of its enum value.
				pickLists.Items.Cast<ListViewItem>().Single(item => item.Text == ((int)PickList.IDs.DepreciationMethod).ToString()).Selected = true;
				Func<decimal, Action<Form>> rate = value => form => { ((DBRateSelectionFieldValue)form).DBRateFieldValue = value; form.DialogResult = DialogResult.OK; };
				Answering(rate(20), () => find<Button>(manager, "buttonAddSelectionValue").PerformClick());
				var values = find<ListView>(manager, "listViewSelectionValues");
				// A rate of 20 is shown as "20% Reducing Balance", and the item's Text holds the
				// new value's ID.
				ListViewItem added = values.Items.Cast<ListViewItem>().Single(item => item.SubItems[2].Text == "20% Reducing Balance");
				int id = Convert.ToInt32(added.Text);
				Assert.Equal("20% Reducing Balance", new global::BLL.Depreciation.DepreciationMethodManager(id).Description);

				// Leaves only the added value selected, so the edit targets it.
				foreach (ListViewItem item in values.Items)
					item.Selected = item.Text == added.Text;
				Answering(rate(50), () => find<Button>(manager, "buttonEditSelectionValue").PerformClick());
				Assert.Equal("50% Reducing Balance", new global::BLL.Depreciation.DepreciationMethodManager(id).Description);
			}
		}

		[Fact]
		public void AWrongPasswordLeavesTheDatabaseReadOnlyAndTheRightOneAllowsTheSave()
		{
			setPassword("secret");
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;

			// A wrong password at start keeps the mode read-only.
			Answering(prompt("wrong"), DatabaseSecurity.Initialize);
			Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);
			// The save first asks through a message box, answered Yes, and then prompts; the wrong
			// password makes the save throw, and nothing is stored.
			Assert.Throws<AuthorizationFailedException>(() => Answering(prompt("wrong", DialogResult.Yes), () => SaveAsset("Laptop")));
			Assert.Equal(0, Assets.TotalRecordCount);

			// The right password switches the mode to Modify, and the save goes through.
			Answering(prompt("secret", DialogResult.Yes), () => SaveAsset("Laptop"));
			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
			Assert.Equal(1, Assets.TotalRecordCount);
		}

		[Fact]
		public void ReadOnlyModeLetsACheckInThroughWhenAllowedButNotACheckOut()
		{
			Personnel person = SavePerson("Lee");
			Assets laptop = SaveAsset("Laptop", asset => { asset.IsCheckedOut = "true"; asset.Custodian_Personnel_ID = person.PersonnelID; });
			Assets phone = SaveAsset("Phone");
			setPassword("secret", allowCheckIn: true);
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			// Cancelling the start prompt leaves the database read-only, with only check-ins
			// allowed.
			Answering(form => form.DialogResult = DialogResult.Cancel, DatabaseSecurity.Initialize);
			Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);

			var checkIn = new CheckInFormPresenter(new[] { laptop.AssetID });
			checkIn.OpenNew();
			find<Button>(checkIn.CheckInForm, "buttonOk").PerformClick();

			var checkOut = new CheckOutFormPresenter(new[] { phone.AssetID });
			checkOut.OpenNew();
			checkOut.CheckOutForm.Controls.Find("textBoxBadge", true).Single().Text = person.PersonnelBarcode;
			find<Button>(checkOut.CheckOutForm, "buttonFindPerson").PerformClick();
			// The check-out is refused and the offer to authenticate is declined, so the phone
			// stays checked in.
			AnsweringNo(() => find<Button>(checkOut.CheckOutForm, "buttonOk").PerformClick());
			checkOut.CheckOutForm.Dispose();

			laptop.LoadByPrimaryKey(laptop.AssetID);
			phone.LoadByPrimaryKey(phone.AssetID);
			Assert.Equal("false", laptop.IsCheckedOut);
			Assert.Equal("false", phone.IsCheckedOut);
		}

		[Fact]
		public void ClearPasswordRemovesTheProtection()
		{
			setPassword("secret");

			// Opening the security form of a protected database asks for the password first. The
			// clear button is then pressed, and any confirmation is answered Yes.
			Answering(form =>
			{
				if (form is PasswordPrompt)
					prompt("secret")(form);
				else if (form is DatabaseSecurityForm)
					find<Button>(form, "kryptonButtonClearPassword").PerformClick();
				else
					form.DialogResult = DialogResult.Yes;
			}, () => DatabaseSecurityPresenter.ShowDatabaseSecurity(null));
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			// With the password gone, a cancelled start still ends in Modify mode.
			Answering(form => form.DialogResult = DialogResult.Cancel, DatabaseSecurity.Initialize);

			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
		}

		[Fact]
		public void TheEmergencyFormResetsThePasswordToBlankAndLogsIt()
		{
			setPassword("secret");
			string logged = null;
			using (var recovery = new EmergencyPasswordRecoveryForm())
			{
				recovery.Show();
				// Saving the recovery form blanks the password, and its message box is answered
				// OK.
				Answering(form => form.DialogResult = DialogResult.OK, () => find<Button>(recovery, "kryptonButtonSaveChanges").PerformClick());
				Answering(form =>
				{
					// The log's first row is read while the log window is still open.
					logged = (string)find<DataGridView>(form, "dataGridViewLog").Rows[0].Cells["LogMessage"].Value;
					form.DialogResult = DialogResult.OK;
				}, () => find<Button>(recovery, "kryptonButtonViewLog").PerformClick());
			}
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			Answering(form => form.DialogResult = DialogResult.Cancel, DatabaseSecurity.Initialize);

			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
			Assert.Equal("Emergency Recovery (sysadmin): Emergency Password Reset operation performed.", logged);
		}
	}
}
