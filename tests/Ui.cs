using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
	/// <summary>
	/// One UI thread with a message loop for all the tests: the programs' singletons keep their
	/// windows, and a window answers only on the thread that made it.
	/// </summary>
	public static class Ui
	{
		private static Form marshal;
		private static Exception timerError;
		private static readonly List<System.Windows.Forms.Timer> pending = new List<System.Windows.Forms.Timer>();

		static Ui()
		{
			// The thread touches no static field here: they wait for this constructor to end.
			ManualResetEvent ready = new ManualResetEvent(false);
			Form form = null;
			Thread thread = new Thread(() =>
			{
				form = new Form();
				IntPtr handle = form.Handle;
				ready.Set();
				Application.Run();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.WaitOne();
			marshal = form;
		}

		/// <summary>Runs action on the UI thread and waits for it, modal loops included.</summary>
		public static void Run(Action action)
		{
			Exception error = null;
			IAsyncResult result = marshal.BeginInvoke((MethodInvoker)(() =>
			{
				try { action(); }
				catch (Exception e) { error = e; }
				// A window that a test waited for and that never came fails that test alone.
				if (pending.Count > 0 && error == null)
					error = new InvalidOperationException("A window that the test waited for did not show.");
				foreach (System.Windows.Forms.Timer timer in pending)
					timer.Dispose();
				pending.Clear();
			}));
			if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
				throw new TimeoutException("The UI thread did not come back: an unexpected modal window?");
			error = error ?? Interlocked.Exchange(ref timerError, null);
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>
		/// Called on the UI thread before the action that opens a modal window: once a visible form
		/// that match accepts is open, act runs on it from a timer, inside that modal loop.
		/// </summary>
		public static void When(Func<Form, bool> match, Action<Form> act)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			pending.Add(timer);
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Visible && match(form))
					{
						timer.Stop();
						timer.Dispose();
						pending.Remove(timer);
						// Lets the form finish showing, its Shown handler included.
						Application.DoEvents();
						try { act(form); }
						catch (Exception error) { timerError = error; form.Close(); }
						return;
					}
				}
			};
			timer.Start();
		}

		public static void When<T>(Action<T> act) where T : Form
		{
			When(form => form is T, form => act((T)form));
		}

		/// <summary>Closes the next message box and hands its text to seen.</summary>
		public static void WhenMessageBox(Action<string> seen, DialogResult answer = DialogResult.OK)
		{
			When(form => form.GetType().Name == "MessageBoxForm", form =>
			{
				seen(MessageText(form));
				form.DialogResult = answer;
			});
		}

		private static string MessageText(Form box)
		{
			// Mono's message box draws its text itself and keeps it in this field.
			return Field<string>(box, "msgbox_text");
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>A designer field of a window, such as a menu item or status label.</summary>
		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>Raises an event of a control as the user would, through its On... method.</summary>
		public static void Raise(Control control, string onEvent, EventArgs e)
		{
			control.GetType().GetMethod(onEvent,
				BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		/// <summary>Types text into a box and presses Enter.</summary>
		public static void Enter(TextBox box, string text)
		{
			box.Text = text;
			Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
		}
	}
}
