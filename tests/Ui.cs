using System;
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
			timer.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Visible && match(form))
					{
						timer.Stop();
						timer.Dispose();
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
			var field = box.GetType().GetField("msgbox_text",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			return (string)field.GetValue(box);
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}
	}
}
