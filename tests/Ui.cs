using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SMTPTracker;
using SMTPTrackerConfigurator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SMTPTrackerConfigurator.Tests
{
	/// <summary>
	/// Drives the program's windows the way a user would: runs them on a UI thread, answers message
	/// boxes and modal dialogs from a WinForms timer, and reaches the form's private members.
	/// </summary>
	static class Ui
	{
		/// <summary>Texts of the message boxes seen, in order.</summary>
		public static readonly List<string> Messages = new List<string>();
		/// <summary>The button pressed on a Yes/No question.</summary>
		public static string Answer = "No";
		static readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
		/// <summary>The form Mono shows the file and folder dialogs in.</summary>
		static readonly Type DialogForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);

		/// <summary>
		/// Runs body on an STA thread and rethrows what it throws; the settings and list files in
		/// Cnf\ are put back as they were afterwards.
		/// </summary>
		public static void Run(Action body)
		{
			string dir = Path.Combine(TrackerConfig.AppDir, "Cnf");
			Dictionary<string, byte[]> files = Directory.GetFiles(dir).ToDictionary(f => f, File.ReadAllBytes);
			Exception error = null;
			Thread t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			if (!t.Join(TimeSpan.FromMinutes(2)))
				throw new TimeoutException("UI thread did not finish");
			foreach (string f in Directory.GetFiles(dir).Where(f => !files.ContainsKey(f)))
				File.Delete(f);
			foreach (KeyValuePair<string, byte[]> f in files)
				File.WriteAllBytes(f.Key, f.Value);
			typeof(TrackerConfig).GetField("saved", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			if (error != null)
				throw new Exception("UI thread failed", error);
		}

		/// <summary>The next modal dialog of type T is handed to fill (which clicks its buttons).</summary>
		public static void OnDialog<T>(Action<T> fill) where T : Form
		{
			dialogs[typeof(T)] = f => fill((T)f);
		}

		/// <summary>
		/// The next file dialog (Mono shows OpenFileDialog and SaveFileDialog as a
		/// CommonDialog+DialogForm) gets path as its file name and its Open/Save button clicked.
		/// </summary>
		public static void OnFileDialog(string path)
		{
			dialogs[DialogForm] = f =>
			{
				FileDialog owner = Field<FileDialog>(f, "owner");
				Field<ComboBox>(owner, "fileNameComboBox").Text = path;
				Field<Button>(owner, "openSaveButton").PerformClick();
			};
		}

		/// <summary>
		/// The next folder dialog (under Mono a CommonDialog+DialogForm too) hands started the folder
		/// it opens at, then gets its OK button clicked.
		/// </summary>
		public static void OnFolderDialog(Action<string> started)
		{
			dialogs[DialogForm] = f =>
			{
				FolderBrowserDialog owner = Field<FolderBrowserDialog>(f, "owner");
				started(owner.SelectedPath);
				Field<Button>(owner, "okButton").PerformClick();
			};
		}

		/// <summary>Opens the window as Main does (Load included) with message boxes answered.</summary>
		public static STPreferencesDialog Open()
		{
			Messages.Clear();
			Answer = "No";
			System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
			watcher.Interval = 100;
			watcher.Tick += (s, e) => Handle();
			watcher.Start();
			STPreferencesDialog dialog = new STPreferencesDialog();
			dialog.Closed += (s, e) => watcher.Dispose();
			dialog.Show();
			Application.DoEvents();
			return dialog;
		}

		static void Handle()
		{
			foreach (Form f in new ArrayList(Application.OpenForms))
			{
				Action<Form> fill;
				if (f.GetType().Name.Contains("MessageBox"))
				{
					Messages.Add((string)Field(f, "msgbox_text"));
					Button[] buttons = (Button[])Field(f, "buttons");
					Button pick = Array.Find(buttons, b => b != null && b.Text.Replace("&", "") == Answer) ?? buttons[0];
					pick.PerformClick();
				}
				else if (dialogs.TryGetValue(f.GetType(), out fill))
				{
					dialogs.Remove(f.GetType());
					fill(f);
				}
			}
		}

		public static object Field(object target, string name)
		{
			Type type = target.GetType();
			while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
				type = type.BaseType;
			return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		public static T Field<T>(object target, string name)
		{
			return (T)Field(target, name);
		}

		public static object Call(object target, string name, params object[] args)
		{
			foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
				if (m.Name == name && m.GetParameters().Length == args.Length)
					return m.Invoke(target, args);
			throw new MissingMethodException(target.GetType().Name, name);
		}

		/// <summary>Clicks a button of the form, found by its field name.</summary>
		public static void Click(object form, string button)
		{
			Field<Button>(form, button).PerformClick();
			Application.DoEvents();
		}
	}
}
