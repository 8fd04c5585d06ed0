using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AssetManager.BLL;

namespace AssetManager.Tests
{
	/// <summary>
	/// Gives each test a fresh database file in a temporary folder (TestDatabase), opened in
	/// Modify mode, and removes the folder afterwards.
	/// </summary>
	public abstract class DatabaseTest : IDisposable
	{
		protected readonly string Folder;

		protected DatabaseTest()
		{
			this.Folder = Path.GetDirectoryName(TestDatabase.CreateFresh());
			DatabaseSecurity.Mode = SecurityMode.Modify;
		}

		public void Dispose()
		{
			Directory.Delete(this.Folder, true);
		}

		protected static Assets SaveAsset(string name, Action<Assets> fill = null)
		{
			Assets asset = new Assets();
			asset.AddNew();
			asset.AssetName = name;
			fill?.Invoke(asset);
			asset.Save();
			return asset;
		}

		protected static Personnel SavePerson(string lastName, Action<Personnel> fill = null)
		{
			Personnel person = new Personnel();
			person.AddNew();
			person.FirstName = "Ann";
			person.LastName = lastName;
			fill?.Invoke(person);
			person.Save();
			return person;
		}

		/// <summary>
		/// Runs the action with the opener stand-in (stubs/opener) first on the PATH, and returns the
		/// link it was handed.
		/// </summary>
		protected string Opened(Action action)
		{
			string record = Path.Combine(this.Folder, "opener.log");
			string stubs = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(stubs, "stubs", "opener")))
			{
				stubs = Path.GetDirectoryName(stubs);
			}
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("OPENER_LOG", record);
			Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs", "opener") + ":" + path);
			try
			{
				action();
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
			// The stand-in ends its line once the whole link is written.
			for (int wait = 0; wait < 50 && !(File.Exists(record) && File.ReadAllText(record).EndsWith("\n")); wait++)
			{
				System.Threading.Thread.Sleep(100);
			}
			return File.ReadAllText(record).TrimEnd('\n');
		}

		/// <summary>
		/// Runs the action, answering No to every question box it shows.
		/// </summary>
		internal static void AnsweringNo(Action action)
		{
			using (Timer timer = new Timer { Interval = 200 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
					{
						box.DialogResult = DialogResult.No;
					}
				};
				timer.Start();
				action();
			}
		}
	}
}
