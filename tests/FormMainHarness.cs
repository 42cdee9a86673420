using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

// The program's forms share one UI thread and static state: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace gallelia.RoyalTS.Tests
{
	/// <summary>
	/// Starts the main window as Main does, in a configuration folder of its own, and reaches its
	/// commands and members as its own code does. Dialogs it opens are answered by a handler.
	/// </summary>
	internal sealed class FormMainHarness : IDisposable
	{
		private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public readonly string ConfigFolder;
		public readonly FormMain Form;
		private readonly Timer DialogTimer = new Timer { Interval = 50 };
		private Func<Form, bool> DialogHandler;

		public FormMainHarness()
		{
			string appData = Path.Combine(Path.GetTempPath(), "rts-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("APPDATA", appData);
			ConfigFolder = Path.Combine(appData, "gallelia", "RoyalTS");
			Log.Instance.Clear();

			DialogTimer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
				{
					if (DialogHandler == null || !DialogHandler(dialog))
						dialog.Close();
				}
			};
			DialogTimer.Start();

			Form = new FormMain();
			Form.Show();
			Pump();
		}

		/// <summary>
		/// The next dialogs go to this handler; one it does not handle (false) is closed.
		/// </summary>
		public void OnDialog(Func<Form, bool> handler)
		{
			DialogHandler = handler;
		}

		/// <summary>
		/// Clicks the button of a message box or form that shows this text.
		/// </summary>
		public static bool Click(Form dialog, string buttonText)
		{
			Button button = Descendants(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == buttonText);
			if (button == null)
				return false;
			button.PerformClick();
			return true;
		}

		public static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandChild in Descendants(child))
					yield return grandChild;
			}
		}

		public static void Pump()
		{
			for (int i = 0; i < 20; i++)
				Application.DoEvents();
		}

		/// <summary>
		/// Pumps the UI until the condition holds, 15 seconds at most.
		/// </summary>
		public static void PumpUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.Elapsed < TimeSpan.FromSeconds(15))
				Pump();
			Assert.True(done());
		}

		/// <summary>
		/// The text of a message box (Mono keeps it in a field of its own).
		/// </summary>
		public static string MessageText(Form messageBox)
		{
			FieldInfo text = messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text == null ? messageBox.Text : (string)text.GetValue(messageBox);
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Members).GetValue(owner);
		}

		public T Get<T>(string name)
		{
			FieldInfo field = typeof(FormMain).GetField(name, Members);
			if (field != null)
				return (T)field.GetValue(Form);
			return (T)typeof(FormMain).GetProperty(name, Members).GetValue(Form, null);
		}

		public object Call(string name, params object[] args)
		{
			return typeof(FormMain).GetMethods(Members).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(Form, args);
		}

		/// <summary>
		/// Runs a command as its menu item, button or shortcut does.
		/// </summary>
		public void Execute(string command)
		{
			Get<KryptonCommand>(command).PerformExecute();
			Pump();
		}

		public RTSDocument Document
		{
			get { return Get<RTSDocument>("DocumentCurrent"); }
		}

		public bool Logged(string message)
		{
			return Log.Instance.GetLogEntries().Any(e => e.Message.Contains(message));
		}

		public void Dispose()
		{
			// Unsaved changes are discarded.
			OnDialog(d => Click(d, "No"));
			Form.Close();
			Pump();
			DialogTimer.Stop();
			Form.Dispose();
		}
	}
}
