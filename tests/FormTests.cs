/*
 * Drives the four forms directly, without a user: keys go in through the protected OnKeyPress,
 * controls are found by name, and private state is read by reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// the forms share one X display, so the tests run one after another
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CCalcTraining.Tests
{
	public class FormTests
	{
		// raises KeyPress on a control as a typed key does and tells whether it was refused
		static bool Refused(Control control, char key)
		{
			// A handler that sets Handled has refused the key, so the return value is true for a
			// key the box rejects.
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
			return e.Handled;
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		[Fact]
		public void MainWindowShowsVersionAndTakesOnlyDigitsInNumberBoxes()
		{
			using (frmMain form = new frmMain()) {
				Assert.Equal("CCalcTraining v1.0", form.Text);
				foreach (string name in new[] { "tbNumberRange", "tbTasks" }) {
					TextBox box = Find<TextBox>(form, name);
					Assert.True(Refused(box, 'a'));
					Assert.False(Refused(box, '7'));
					// Character 8 is Backspace, which the number boxes must still let through.
					Assert.False(Refused(box, (char)8));
				}

				// pasted text passes the key filter; Start keeps the earlier values and still runs
				Find<TextBox>(form, "tbNumberRange").Text = "abc";
				// Setting Text skips OnKeyPress, so letters and a minus sign reach the boxes this
				// way.
				Find<TextBox>(form, "tbTasks").Text = "-3";
				form.Show();
				// Each Tick closes the first open form other than the main one, so a window opened
				// by Start does not keep the click from returning.
				using (Timer timer = new Timer()) {
					timer.Tick += delegate {
						foreach (Form open in Application.OpenForms) {
							if (open != form) {
								open.Close();
								break;
							}
						}
					};
					timer.Start();
					Find<Button>(form, "btnStart").PerformClick();
				}
				// The private settings field must still hold 10 and 10, the values from before the
				// bad text was set.
				clsSettings settings = (clsSettings)typeof(frmMain).GetField("settings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Assert.Equal(new[] { 10, 10 }, new[] { settings.range, settings.tasks });
			}
		}

		[Fact]
		public void AnsweringFillsEachRowAndClosesAfterTheLast()
		{
			// Rows are shaped as clsCalculation leaves them, with columns 4 to 6 empty for the
			// form to fill.
			string[,] tasks = {
				{ "2", "+", "3", "5", null, null, null },
				{ "6", ":", "2", "3", null, null, null } };
			using (frmCalc form = new frmCalc(tasks)) {
				form.Show();
				TextBox box = Find<TextBox>(form, "tbResult");
				Label task = Find<Label>(form, "lbTask");
				Assert.Equal("2 + 3", task.Text);
				// Enter on an empty box must be handled as well.
				Assert.True(Refused(box, (char)13));

				box.Text = "5";
				Assert.True(Refused(box, '-'));
				Refused(box, (char)13);
				Assert.Equal("6 : 2", task.Text);
				Assert.True(form.Visible);

				box.Text = "4";
				Refused(box, (char)13);
				// After the last answer the form is no longer visible; the second row holds 4
				// against the correct 3, so its column 5 reads "False".
				Assert.False(form.Visible);

				string[,] results = form.results;
				Assert.Equal(new[] { "5", "True", "4", "False" }, new[] { results[0, 4], results[0, 5], results[1, 4], results[1, 5] });
				// Elapsed time can't be predicted, so only its sign is checked.
				Assert.True(long.Parse(results[0, 6]) >= 0);
				Assert.True(long.Parse(results[1, 6]) >= 0);
			}
		}

		[Fact]
		public void ResultListsEveryTaskWithAnswerCorrectnessAndTime()
		{
			string[,] results = {
				{ "2", "+", "3", "5", "5", "True", "1200" },
				{ "6", ":", "2", "3", "4", "False", "800" } };
			using (frmResult form = new frmResult(results)) {
				ListView list = Find<ListView>(form, "lvResults");
				Assert.Equal(2, list.Items.Count);
				// The five subitems of a row are task, solution, input, correctness shown as "Ja"
				// or "Nein", and time.
				string[] first = new string[5], second = new string[5];
				for (int i = 0; i < 5; i++) {
					first[i] = list.Items[0].SubItems[i].Text;
					second[i] = list.Items[1].SubItems[i].Text;
				}
				Assert.Equal(new[] { "2 + 3", "5", "5", "Ja", "1200" }, first);
				Assert.Equal(new[] { "6 : 2", "3", "4", "Nein", "800" }, second);
			}
		}

		[Fact]
		public void InformationShowsProgramAndVersion()
		{
			using (frmInfo form = new frmInfo()) {
				Assert.Equal("CCalcTraining v1.0", Find<Label>(form, "lbProgram").Text);
			}
		}
	}
}
