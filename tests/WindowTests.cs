using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PortControl;
using Xunit;

namespace Tests
{
	/// <summary>Drives a program's main window by the names of its designer fields.</summary>
	public abstract class WindowTests
	{
		protected readonly Form window;

		private static readonly HashSet<Type> hostedFacades = new HashSet<Type>();

		protected WindowTests(Form window)
		{
			this.window = window;
		}

		/// <summary>The facade's window, hosted once by host as a program that hosts it does.</summary>
		protected static Form Hosted(object facade, Action host)
		{
			CameraFixture.OpenPort0();
			if (hostedFacades.Add(facade.GetType()))
				Ui.Run(host);
			return Ui.Field<Form>(facade, "_form");
		}

		/// <summary>
		/// Starts the program of facadeType by its Main, as on a first start with no saved settings:
		/// the settings dialog must come first, then seen gets the program's own main window, which
		/// its facade can show again after Main.
		/// </summary>
		protected static void FirstStart(Type facadeType, Action<Form> seen)
		{
			File.Delete(CameraFixture.SettingsFile);
			FieldInfo instance = facadeType.GetField("_Instance", BindingFlags.Static | BindingFlags.NonPublic);
			object hosted = instance.GetValue(null);
			Ui.Run(() =>
			{
				// The program makes its own facade and window, as on a real start.
				instance.SetValue(null, null);
				Ui.When<FormPortControl>(dlg =>
				{
					Ui.Find<RadioButton>(dlg, "rdoClAllSerial").Checked = true;
					Ui.Find<Button>(dlg, "btnOK").PerformClick();
					Ui.When(form => form.GetType().Assembly == facadeType.Assembly && form.Modal, main =>
					{
						seen(main);
						main.Close();
					});
				});
				try
				{
					facadeType.Assembly.EntryPoint.Invoke(null, null);
					// The program's facade shows its window again once the first modal run has ended.
					Ui.When(form => form.GetType().Assembly == facadeType.Assembly && form.Modal, main => main.Close());
					facadeType.GetMethod("FormShowDialog").Invoke(instance.GetValue(null), new object[] { "again" });
				}
				finally { instance.SetValue(null, hosted); }
			});
		}

		protected T Get<T>(string name)
		{
			return Ui.Field<T>(window, name);
		}

		protected void Click(string name)
		{
			Ui.Field<ToolStripItem>(window, name).PerformClick();
		}

		protected void Commit(string comboName, int index)
		{
			ComboBox combo = Get<ComboBox>(comboName);
			combo.SelectedIndex = index;
			Ui.Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
		}

		/// <summary>Brings a tab to the front, as a user's click on it does; its Enter handler reads.</summary>
		protected void ShowTab(TabPage page)
		{
			Get<TabControl>("tabControl1").SelectedTab = page;
			Application.DoEvents();
		}

		protected void ShowTab(string pageName)
		{
			ShowTab(Get<TabPage>(pageName));
		}

		protected void Reload()
		{
			// A right click on the tab page: the framework opens its context menu on it.
			TabPage page = Get<TabPage>("tabPage1");
			Message m = Message.Create(page.Handle, 0x007B, page.Handle, IntPtr.Zero);
			typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { m });
			ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStrip1");
			Click("reloadToolStripMenuItem");
			menu.Close();
		}

		/// <summary>
		/// Each Set method of a facade with a Get of the same name writes 1 and then 0, and its Get
		/// reads each back: a getter on another register cannot follow both.
		/// </summary>
		protected static void SettersAndGettersMeet(object facade, Func<string, bool> skip)
		{
			CameraFixture.OpenPort0();
			Ui.Run(() =>
			{
				foreach (MethodInfo set in facade.GetType().GetMethods())
				{
					MethodInfo get = facade.GetType().GetMethod("G" + set.Name.Substring(1));
					if (!set.Name.StartsWith("Set") || get == null || set.GetParameters().Length != 1 || skip(set.Name))
						continue;
					Type type = set.GetParameters()[0].ParameterType;
					foreach (int n in new[] { 1, 0 })
					{
						object value = type == typeof(bool) ? (object)(n == 1) : Convert.ChangeType(n, type);
						Assert.Equal(0, set.Invoke(facade, new[] { value }));
						object[] args = { Activator.CreateInstance(type) };
						Assert.Equal(0, get.Invoke(facade, args));
						Assert.True(value.Equals(args[0]), set.Name);
					}
				}
			});
		}
	}
}
