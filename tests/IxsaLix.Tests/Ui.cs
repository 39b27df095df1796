using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share one valve port and the windowing system, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaLix.Tests
{
	/// <summary>
	/// Drives the forms as an engineer would: private handlers by reflection, and modal windows
	/// answered from a timer started before the call that opens them.
	/// </summary>
	static class Ui
	{
		const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// The main window as an engineer with user ID 1234 opens it and presses Read.
		/// </summary>
		public static Recipe_Saturn Read()
		{
			Recipe_Saturn form = new Recipe_Saturn(1234, 0);
			form.Show();
			Click(form, "btnRead_Click");
			return form;
		}

		/// <summary>
		/// Read against this valve, which then stops.
		/// </summary>
		public static Recipe_Saturn Read(Valve valve)
		{
			using (valve)
			{
				return Read();
			}
		}

		public static NumericUpDown Number(object form, string name)
		{
			return Get<NumericUpDown>(form, name);
		}

		public static T Get<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, ALL).GetValue(form);
		}

		public static void Set(object form, string name, object value)
		{
			form.GetType().GetField(name, ALL).SetValue(form, value);
		}

		public static void Click(object form, string handler)
		{
			form.GetType().GetMethod(handler, ALL).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		/// <summary>
		/// Runs action; each modal window whose type name contains typeName is handed to onShown,
		/// which must end it. Returns how many were shown.
		/// </summary>
		public static int Modal(string typeName, Action<Form> onShown, Action action)
		{
			int shown = 0;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.GetType().Name.Contains(typeName) && form.Visible && form.Tag == null)
					{
						form.Tag = "answered";
						shown++;
						onShown(form);
						break;
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return shown;
		}

		/// <summary>
		/// Runs action, answering its message box with answer; returns the box's text, or null when
		/// none was shown.
		/// </summary>
		public static string Answer(DialogResult answer, Action action)
		{
			string text = null;
			Modal("MessageBoxForm", delegate (Form box)
			{
				text = (string)box.GetType().GetField("msgbox_text", ALL).GetValue(box);
				box.DialogResult = answer;
			}, action);
			return text;
		}

		/// <summary>
		/// Runs action, giving path to the Save or Open file dialog it shows.
		/// </summary>
		public static void File(string path, string button, Action action)
		{
			Modal("DialogForm", delegate (Form dialog)
			{
				Find<ComboBox>(dialog, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Find<Button>(dialog, b => b.Text == button).PerformClick();
			}, action);
		}

		static T Find<T>(Control parent, Predicate<T> match) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = (child as T != null && match((T)child)) ? (T)child : Find(child, match);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}
	}
}
