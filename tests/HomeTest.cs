/*
 * Runs the whole program under NUnit, with a WinForms timer posting one queued UI action per tick
 * into whatever message loop is running. Program.Main or a Digit dialog blocks in Application.Run
 * or ShowDialog meanwhile. Windows are found by title prefix and controls by designer name, so the
 * tests depend on those texts and names. Each test captures values inside its steps and asserts
 * only after the program has returned, also checking the lines written to the outputs file.
 */
namespace Config {
	using System;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using NUnit.Framework;

	/// <summary>
	/// Starts the program as Program.Main does, over the driver's stand-in and its sample card
	/// (stubs/card.txt: RD02 in A, RD01 in B, C empty, RD05 in D), and acts in its windows the
	/// way a user does, one step a tick.
	/// </summary>
	[TestFixture]
	public class HomeTest {
		String outputs;
		String inputs;

		[SetUp]
		public void SetUp() {
			// Fresh empty files per test, so Written sees only the lines of this run and inputs
			// start blank unless a test writes them.
			outputs = Path.GetTempFileName();
			inputs = Path.GetTempFileName();
			Environment.SetEnvironmentVariable("PI12_CARD", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../stubs/card.txt"));
			Environment.SetEnvironmentVariable("PI12_OUTPUTS", outputs);
			Environment.SetEnvironmentVariable("PI12_INPUTS", inputs);
		}

		/// <summary>
		/// Runs Program.Main; each step runs from the message loop, in the modal loop of whatever
		/// window is open, and the last one closes Home.
		/// </summary>
		static void Start(params Action[] steps) {
			// Invoking the entry point runs Main on this thread, so the call returns only once
			// Home has closed and its message loop has ended.
			Run(() => typeof(Home).Assembly.EntryPoint.Invoke(null, null), steps);
		}

		/// <summary>
		/// The timer is a Forms timer, so it ticks only while program pumps messages on this
		/// thread; a program that opens no window runs no steps.
		/// </summary>
		static void Run(Action program, Action[] steps) {
			int i = 0;
			Exception failure = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 400;
			timer.Tick += delegate {
				// From five ticks after the last step, whatever is still open fails the test and is closed.
				Action step = i < steps.Length ? steps[i] : () => Assert.Fail("A window stayed open");
				// Posting queues the step, so Tick returns before a step blocks in ShowDialog.
				// With three steps, ticks one to three run them, ticks four to eight do nothing,
				// and from tick nine (i was 8, now 9 > 8) the failing step runs on every tick.
				if ( i++ < steps.Length || i > steps.Length + 5 ) SynchronizationContext.Current.Post(delegate {
					try { step(); }
					catch ( Exception e ) {
						// Only the first exception is kept; closing newest forms first ends the
						// dialogs' modal loops before Home's, so program returns and the failure
						// is rethrown below.
						failure = failure ?? e;
						foreach ( Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray() ) f.Close();
					}
				}, null);
			};
			timer.Start();
			program();
			// Stops the ticks before the next test starts its own loop.
			timer.Dispose();
			if ( failure != null ) throw failure;
		}

		static Form Window(String text) {
			// Last takes the most recently opened match; with no match it throws, failing the
			// step.
			return Application.OpenForms.Cast<Form>().Last(f => f.Text.StartsWith(text));
		}

		static T Find<T>(String window, String name) where T : Control {
			// Controls[name] searches direct children only, and the cast keeps a null result.
			return (T)Window(window).Controls[name];
		}

		/// <summary>
		/// Closes the message box that is open and gives its text.
		/// </summary>
		static String CloseMessage() {
			Form box = Window("RaldaVia PI12");
			box.Close();
			// The box is found among OpenForms, so the runtime implements it as a Form; its text
			// comes from the private msgbox_text field, read after closing.
			return (String)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}

		static void Choose(String button) {
			Find<Button>("Configuration", button).PerformClick();
		}

		static void Close(String window) {
			Window(window).Close();
		}

		/// <summary>
		/// Which of the eight outputs the pictograms show closed, as "1.3....." for 0x05.
		/// </summary>
		static String Picto() {
			// A digit is shown only when the closed picture is visible and the open one hidden.
			return String.Concat(Enumerable.Range(1, 8).Select(n => Find<PictureBox>("Module", "closed" + n).Visible
				&& !Find<PictureBox>("Module", "open" + n).Visible ? n.ToString() : "."));
		}

		String[] Written() {
			return File.ReadAllLines(outputs);
		}

		[Test]
		public void StartListsTheSlots() {
			String[] texts = null;
			Boolean[] enabled = null;
			Start(() => {
				Button[] buttons = { Find<Button>("Configuration", "button1"), Find<Button>("Configuration", "button2"),
					Find<Button>("Configuration", "button3"), Find<Button>("Configuration", "button4") };
				texts = buttons.Select(b => b.Text).ToArray();
				enabled = buttons.Select(b => b.Enabled).ToArray();
				Close("Configuration");
			});
			Assert.AreEqual(new[] { "A : RD02", "B : RD01", "C : NONE", "D : RD05" }, texts);
			// Slot C holds no digital module, so its button stays disabled.
			Assert.AreEqual(new[] { true, true, false, true }, enabled);
			Assert.AreEqual(new[] { "RD02", "RD01", "NONE", "RD05" }, new[] { Device.Instance.name1, Device.Instance.name2, Device.Instance.name3, Device.Instance.name4 });
			Assert.AreEqual(new[] { "8 sorties relais", "8 entrées logiques", "", "8 entrées/sorties 24 V" }, Enumerable.Range(0, 4).Select(n => Device.Instance[n]).ToArray());
		}

		[Test]
		public void NoCardIsSaidAndNoSlotCanBeChosen() {
			// Without a card, OnLoad stops at its first message, leaving every button disabled as
			// the designer set it.
			Environment.SetEnvironmentVariable("PI12_CARD", null);
			String message = null;
			Boolean chosen = true;
			Start(() => message = CloseMessage(), () => {
				chosen = Enumerable.Range(1, 4).Any(n => Find<Button>("Configuration", "button" + n).Enabled);
				Close("Configuration");
			});
			Assert.AreEqual("Aucune carte PI12 n'a été trouvée", message);
			Assert.IsFalse(chosen);
		}

		[Test]
		public void ChoosingASlotOpensItsModuleWindow() {
			String title = null, description = null;
			Start(() => Choose("button4"), () => {
				title = Window("Module").Text;
				description = Find<Label>("Module", "label1").Text;
				Close("Module");
			}, () => Close("Configuration"));
			Assert.AreEqual("Module numérique - RD05 en D", title);
			Assert.AreEqual("8 entrées/sorties 24 V", description);
		}

		[Test]
		public void OutputsFollowTheButtons() {
			String bits = null, all = null;
			Start(() => Choose("button1"),
				() => { Find<CheckBox>("Module", "checkBox1").Checked = true; Find<CheckBox>("Module", "checkBox3").Checked = true; bits = Picto(); },
				() => { Find<CheckBox>("Module", "checkBox9").Checked = true; all = Picto() + Find<CheckBox>("Module", "checkBox2").Checked; },
				() => { Find<CheckBox>("Module", "checkBox9").Checked = false; Find<CheckBox>("Module", "checkBox2").Checked = true; },
				() => Close("Module"), () => Close("Configuration"));
			Assert.AreEqual("1.3.....", bits);
			Assert.AreEqual("12345678True", all);
			// The trace: 00 when the window opens, 01 and 05 for checkBox1 and checkBox3, FF when
			// checkBox9 also checks the others, 00 when it is cleared, 02 for checkBox2, 00 on
			// close.
			Assert.AreEqual(new[] { "A RD02 00", "A RD02 01", "A RD02 05", "A RD02 FF", "A RD02 00", "A RD02 02", "A RD02 00" }, Written());
		}

		[Test]
		public void InputsShowInThePictograms() {
			String bits = null;
			Boolean buttons = true;
			// Input value 5 is bits 0 and 2, shown as pictograms 1 and 3.
			File.WriteAllText(inputs, "5");
			Start(() => Choose("button2"), () => {
				bits = Picto();
				buttons = Find<CheckBox>("Module", "checkBox1").Visible;
				Close("Module");
			}, () => Close("Configuration"));
			Assert.AreEqual("1.3.....", bits);
			Assert.IsFalse(buttons);
		}

		[Test]
		public void InterruptsAreCountedAndReset() {
			String counted = null, reset = null;
			File.WriteAllText(inputs, "0");
			Start(() => Choose("button2"),
				() => { Find<CheckBox>("Module", "checkBox9").Checked = true; Find<CheckBox>("Module", "checkBox9").Checked = false; },
				() => File.WriteAllText(inputs, "1"),
				() => File.WriteAllText(inputs, "129"),
				() => { counted = Find<Label>("Module", "label5").Text; Find<CheckBox>("Module", "checkBox9").Checked = true; },
				() => Find<CheckBox>("Module", "checkBox9").Checked = false,
				() => { reset = Find<Label>("Module", "label5").Text; Close("Module"); },
				() => Close("Configuration"));
			// The label reads 2 after the inputs go from 0 to 1 and then to 129; toggling
			// checkBox9 brings it back to 0.
			Assert.AreEqual("2", counted);
			Assert.AreEqual("0", reset);
		}

		/// <summary>
		/// Once Home has closed, the module window's writes and reads fail with its messages, and a
		/// failed read stops the polling.
		/// </summary>
		[Test]
		public void ClosingReleasesTheCard() {
			String write = null, read = null;
			Boolean again = true;
			Start(() => Close("Configuration"));
			// Sets origin and type the way OnChoose would, since Home is gone and Digit is opened
			// directly.
			Device.Instance.origin = "A";
			Device.Instance.type = 6;
			// The third step closes the message shown when the window's close fails to write.
			Run(() => new Digit().ShowDialog(), new Action[] { () => write = CloseMessage(), () => Close("Module"), () => CloseMessage() });
			Device.Instance.origin = "B";
			Device.Instance.type = 5;
			Run(() => new Digit().ShowDialog(), new Action[] { () => read = CloseMessage(),
				() => again = Application.OpenForms.Cast<Form>().Any(f => f.Text == "RaldaVia PI12"), () => Close("Module") });
			Assert.AreEqual("Erreur d'écriture sur le module RD02", write);
			Assert.AreEqual("Erreur de lecture sur le module RD01", read);
			Assert.IsFalse(again);
			// No write reached the outputs file once the card was released.
			Assert.IsEmpty(Written());
		}
	}
}
