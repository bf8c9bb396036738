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
			Run(() => typeof(Home).Assembly.EntryPoint.Invoke(null, null), steps);
		}

		static void Run(Action program, Action[] steps) {
			int i = 0;
			Exception failure = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 400;
			timer.Tick += delegate {
				if ( i == steps.Length ) return;
				Action step = steps[i++];
				SynchronizationContext.Current.Post(delegate {
					try { step(); }
					catch ( Exception e ) { failure = failure ?? e; Application.Exit(); }
				}, null);
			};
			timer.Start();
			program();
			timer.Dispose();
			if ( failure != null ) throw failure;
		}

		static Form Window(String text) {
			return Application.OpenForms.Cast<Form>().Last(f => f.Text.StartsWith(text));
		}

		static T Find<T>(String window, String name) where T : Control {
			return (T)Window(window).Controls[name];
		}

		/// <summary>
		/// Closes the message box that is open and gives its text.
		/// </summary>
		static String CloseMessage() {
			Form box = Window("RaldaVia PI12");
			box.Close();
			return (String)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}

		static void Close(String window) {
			Window(window).Close();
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
			Assert.AreEqual(new[] { true, true, false, true }, enabled);
			Assert.AreEqual(new[] { "RD02", "RD01", "NONE", "RD05" }, new[] { Device.Instance.name1, Device.Instance.name2, Device.Instance.name3, Device.Instance.name4 });
			Assert.AreEqual(new[] { "8 sorties relais", "8 entrées logiques", "", "8 entrées/sorties 24 V" }, Enumerable.Range(0, 4).Select(n => Device.Instance[n]).ToArray());
		}

		[Test]
		public void NoCardIsSaidAndNoSlotCanBeChosen() {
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
	}
}
