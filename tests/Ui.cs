using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using F1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace F1.Tests
{
	/// <summary>
	/// Drives the forms as a user would: the dialogs that an action opens are handed to a check
	/// and then closed, from a WinForms timer that runs inside their modal loop.
	/// </summary>
	static class Ui
	{
		public static main NewMain()
		{
			main m = new main();
			m.Show();
			return m;
		}

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		public static void Call(object o, string name, params object[] args)
		{
			try {
				o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>Runs act and returns the forms that it showed, each checked by inspect.</summary>
		public static List<Form> Shown(Action act, Action<Form> inspect = null)
		{
			List<Form> before = Application.OpenForms.Cast<Form>().ToList();
			List<Form> shown = new List<Form>();
			Exception error = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f) && !shown.Contains(f));
				if (form == null) return;
				timer.Stop();
				shown.Add(form);
				try {
					if (inspect != null) inspect(form);
				} catch (Exception e) {
					error = error ?? e;
				}
				form.Close();
				timer.Start();
			};
			timer.Start();
			try {
				act();
			} finally {
				timer.Dispose();
			}
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
			return shown;
		}

		/// <summary>Runs act, checks that it showed one form of type T and hands that to inspect.</summary>
		public static void Dialog<T>(Action act, Action<T> inspect) where T : Form
		{
			List<Form> shown = Shown(act, f => inspect(Assert.IsAssignableFrom<T>(f)));
			Assert.Single(shown);
		}

		public static string[] Rows(Form form)
		{
			return Get<ListView>(form, "listView1").Items.Cast<ListViewItem>()
				.Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
		}

		/// <summary>Activates the list row whose column (the first by default) is text, as a click on
		/// it does.</summary>
		public static void Activate(Form form, string text, int column = 0)
		{
			ListView lv = Get<ListView>(form, "listView1");
			lv.FocusedItem = lv.Items.Cast<ListViewItem>().First(i => i.SubItems[column].Text == text);
			Call(form, "listView1_ItemActivate", lv, EventArgs.Empty);
		}

		/// <summary>Hands a key to the focused control as the message loop does: first as a dialog
		/// key, then, if that leaves it, to the control itself.</summary>
		public static void Key(Form form, Keys key)
		{
			Control c = form.ActiveControl ?? form;
			System.Windows.Forms.Message msg = System.Windows.Forms.Message.Create(c.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
			if (c.PreProcessControlMessage(ref msg) == PreProcessControlState.MessageProcessed) return;
			Call(c, "WndProc", msg);
		}

		/// <summary>The caption and text of a message box under Mono.</summary>
		public static string Message(Form box)
		{
			return box.Text + ": " + Get<string>(box, "msgbox_text");
		}
	}
}
