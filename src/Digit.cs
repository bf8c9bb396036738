/*
 * Drives one digital module of the card from a fixed dialog, keeping its eight channels in the
 * single byte iValue, where bit n-1 matches button Sn and the picture pair open n/closed n. OnLoad
 * picks the slot from Device.Instance.origin, then either starts timer1 to poll RD01 inputs or
 * clears the outputs of the other types. Each output change flows through WriteOutputs, which
 * sends iValue to the module and then redraws the pictures with UpdatePicto. Each timer tick
 * overwrites iValue with the inputs read. Closing stops polling or clears the outputs again.
 */
namespace Config {
	using System;
	using System.Windows.Forms;

	public partial class Digit : Form {

		/// <summary>
		/// Stays MODULE_SLOT_NONE when origin is not one of A to D, and that value is then passed
		/// to every module call.
		/// </summary>
		private Pi12Wrapper.MODULE_Slots iSlot = Pi12Wrapper.MODULE_Slots.MODULE_SLOT_NONE;
		
		public Digit() {
			InitializeComponent();
		}

		/// <summary>
		/// Every picture is hidden first, so nothing shows until the first UpdatePicto; for RD01
		/// that happens on the first timer tick.
		/// </summary>
		private void OnLoad(object sender, EventArgs e) {
			InitPicto();

			// The origin letter selects the description index, the name and the slot together: "A"
			// gives index 0, name1 and MODULE_SLOT1, up to "D" with index 3, name4 and
			// MODULE_SLOT4. Any other letter keeps the designer texts.
			switch ( Device.Instance.origin ) {
				case "A" :
					label1.Text = Device.Instance[0];
					this.Text = "Module numérique - " + Device.Instance.name1 + " en A";
					iSlot = Pi12Wrapper.MODULE_Slots.MODULE_SLOT1;
					break;
				case "B" :
					label1.Text = Device.Instance[1];
					this.Text = "Module numérique - " + Device.Instance.name2 + " en B";
					iSlot = Pi12Wrapper.MODULE_Slots.MODULE_SLOT2;
					break;
				case "C" :
					label1.Text = Device.Instance[2];
					this.Text = "Module numérique - " + Device.Instance.name3 + " en C";
					iSlot = Pi12Wrapper.MODULE_Slots.MODULE_SLOT3;
					break;
				case "D" :
					label1.Text = Device.Instance[3];
					this.Text = "Module numérique - " + Device.Instance.name4 + " en D";
					iSlot = Pi12Wrapper.MODULE_Slots.MODULE_SLOT4;
					break;
			}
			
			// RD01 is the input module: the output buttons are hidden, Tout becomes the IRQ
			// reset and timer1 polls the inputs. Other types drive relays and start with every
			// output cleared, so the hardware matches the unchecked buttons.
			if ( Device.Instance.type == (uint)Device.MODULE_Type.RD01 ) {
				checkBox1.Visible = false;
				checkBox2.Visible = false;
				checkBox3.Visible = false;
				checkBox4.Visible = false;
				checkBox5.Visible = false;
				checkBox6.Visible = false;
				checkBox7.Visible = false;
				checkBox8.Visible = false;
				checkBox9.Text = "IRQ";
				label4.Visible = true;
				label5.Visible = true;
				timer1.Start();
			}
			else {
				label4.Visible = false;
				label5.Visible = false;
				checkBox1.Visible = true;
				checkBox2.Visible = true;
				checkBox3.Visible = true;
				checkBox4.Visible = true;
				checkBox5.Visible = true;
				checkBox6.Visible = true;
				checkBox7.Visible = true;
				checkBox8.Visible = true;
				iValue = 0;
				WriteOutputs();
			}
		}

		/// <summary>
		/// Only the RD01 branch starts timer1, so an enabled timer marks an input module. If a read
		/// error has already stopped the timer, the else branch runs and WriteOutputs matches no
		/// output type, so it only redraws.
		/// </summary>
		private void OnClosing(object sender, FormClosingEventArgs e) {
			if ( timer1.Enabled )
				timer1.Stop();
			else {
				iValue = 0;
				WriteOutputs();
			}
		}

		/// <summary>
		/// For RD01 only releasing the button acts, setting iNumIrq back to 0. For output modules
		/// it sets or clears all eight channels at once.
		/// </summary>
		private void checkBox9_CheckedChanged(object sender, EventArgs e) {
			if ( Device.Instance.type == (uint)Device.MODULE_Type.RD01 ) {
				if ( !checkBox9.Checked ) {
					Device.Instance.iNumIrq = 0;
				}
			}
			else {
				// The per-button handlers are detached so that setting each button neither adds
				// nor subtracts its bit again nor writes the module once per changed button.
				// iValue is then assigned whole, followed by a single write.
				checkBox1.CheckedChanged -= new System.EventHandler(this.checkBox1_CheckedChanged);
				checkBox2.CheckedChanged -= new System.EventHandler(this.checkBox2_CheckedChanged);
				checkBox3.CheckedChanged -= new System.EventHandler(this.checkBox3_CheckedChanged);
				checkBox4.CheckedChanged -= new System.EventHandler(this.checkBox4_CheckedChanged);
				checkBox5.CheckedChanged -= new System.EventHandler(this.checkBox5_CheckedChanged);
				checkBox6.CheckedChanged -= new System.EventHandler(this.checkBox6_CheckedChanged);
				checkBox7.CheckedChanged -= new System.EventHandler(this.checkBox7_CheckedChanged);
				checkBox8.CheckedChanged -= new System.EventHandler(this.checkBox8_CheckedChanged);
				
				if ( checkBox9.Checked ) {
					checkBox1.Checked = true;
					checkBox2.Checked = true;
					checkBox3.Checked = true;
					checkBox4.Checked = true;
					checkBox5.Checked = true;
					checkBox6.Checked = true;
					checkBox7.Checked = true;
					checkBox8.Checked = true;
					iValue = 0xFF;
				}
				else {
					checkBox1.Checked = false;
					checkBox2.Checked = false;
					checkBox3.Checked = false;
					checkBox4.Checked = false;
					checkBox5.Checked = false;
					checkBox6.Checked = false;
					checkBox7.Checked = false;
					checkBox8.Checked = false;
					iValue = 0x00;
				}

				WriteOutputs();
				
				// The handlers are reattached only after the write, so later clicks on single
				// buttons update iValue again.
				checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
				checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
				checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
				checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
				checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
				checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
				checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
				checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
			}
		}

		/// <summary>
		/// Only RD02 to RD05 are written. RD01 or any other type skips the switch. When a write
		/// fails, a message is shown, but the pictures are still redrawn from iValue, so they show
		/// the requested state rather than a confirmed one.
		/// </summary>
		private void WriteOutputs() {
			switch ( Device.Instance.type ) {
				case (uint)Device.MODULE_Type.RD02 :
					if ( !Pi12Wrapper.PI12_RD02_sorties(Device.Instance.hCard, iSlot, iValue) )
						MessageBox.Show("Erreur d'écriture sur le module RD02", "RaldaVia PI12");
					break;
				case (uint)Device.MODULE_Type.RD03 :
					if ( !Pi12Wrapper.PI12_RD03_sorties(Device.Instance.hCard, iSlot, iValue) )
						MessageBox.Show("Erreur d'écriture sur le module RD03", "RaldaVia PI12");
					break;
				case (uint)Device.MODULE_Type.RD04 :
					if ( !Pi12Wrapper.PI12_RD04_sorties(Device.Instance.hCard, iSlot, iValue) )
						MessageBox.Show("Erreur d'écriture sur le module RD04", "RaldaVia PI12");
					break;
				case (uint)Device.MODULE_Type.RD05 :
					if ( !Pi12Wrapper.PI12_RD05_sorties(Device.Instance.hCard, iSlot, iValue) )
						MessageBox.Show("Erreur d'écriture sur le module RD05", "RaldaVia PI12");
					break;
			}

			UpdatePicto();
		}

		/// <summary>
		/// A set bit shows the closed picture and a clear bit shows the open one. Example: iValue
		/// 0x05 shows closed1 and closed3, and open for channels 2 and 4 to 8.
		/// </summary>
		private void UpdatePicto() {
			open1.Visible = !Convert.ToBoolean(iValue & 0x01 );
			open2.Visible = !Convert.ToBoolean((iValue & 0x02) >> 1);
			open3.Visible = !Convert.ToBoolean((iValue & 0x04) >> 2);
			open4.Visible = !Convert.ToBoolean((iValue & 0x08) >> 3);
			open5.Visible = !Convert.ToBoolean((iValue & 0x10) >> 4);
			open6.Visible = !Convert.ToBoolean((iValue & 0x20) >> 5);
			open7.Visible = !Convert.ToBoolean((iValue & 0x40) >> 6);
			open8.Visible = !Convert.ToBoolean((iValue & 0x80) >> 7);
			closed1.Visible = !open1.Visible;
			closed2.Visible = !open2.Visible;
			closed3.Visible = !open3.Visible;
			closed4.Visible = !open4.Visible;
			closed5.Visible = !open5.Visible;
			closed6.Visible = !open6.Visible;
			closed7.Visible = !open7.Visible;
			closed8.Visible = !open8.Visible;
		}

		private void InitPicto() {
			open1.Visible = false;
			open2.Visible = false;
			open3.Visible = false;
			open4.Visible = false;
			open5.Visible = false;
			open6.Visible = false;
			open7.Visible = false;
			open8.Visible = false;
			closed1.Visible = false;
			closed2.Visible = false;
			closed3.Visible = false;
			closed4.Visible = false;
			closed5.Visible = false;
			closed6.Visible = false;
			closed7.Visible = false;
			closed8.Visible = false;
		}

		/// <summary>
		/// Each handler adds or subtracts its bit weight instead of setting or clearing it. This is
		/// right only while the bit already matches the previous button state, which checkBox9
		/// keeps by assigning iValue whole with the handlers detached. Example: iValue 0x04, then
		/// checking S1 gives 0x05.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox1.Checked ) ++iValue; else --iValue;
			WriteOutputs();
		}

		private void checkBox2_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox2.Checked ) iValue+=2; else iValue-=2;
			WriteOutputs();
		}

		private void checkBox3_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox3.Checked ) iValue+=4; else iValue-=4;
			WriteOutputs();
		}

		private void checkBox4_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox4.Checked ) iValue+=8; else iValue-=8;
			WriteOutputs();
		}

		private void checkBox5_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox5.Checked ) iValue+=16; else iValue-=16;
			WriteOutputs();
		}

		private void checkBox6_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox6.Checked ) iValue+=32; else iValue-=32;
			WriteOutputs();
		}

		private void checkBox7_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox7.Checked ) iValue+=64; else iValue-=64;
			WriteOutputs();
		}

		private void checkBox8_CheckedChanged(object sender, EventArgs e) {
			if ( checkBox8.Checked ) iValue+=128; else iValue-=128;
			WriteOutputs();
		}

		private void timer1_tick(Object sender, EventArgs e) {
			// The read stores the inputs directly into iValue. When it fails, polling stops and
			// the pictures are still redrawn from whatever iValue then holds.
			if ( !Pi12Wrapper.PI12_RD01_entrees(Device.Instance.hCard, iSlot, out iValue) ) {
				timer1.Stop();
				MessageBox.Show("Erreur de lecture sur le module RD01", "RaldaVia PI12");
			}
				
			UpdatePicto();
			label5.Text = Device.Instance.iNumIrq.ToString();
		}
		
		/// <summary>
		/// Being static, the value is shared by every Digit instance and survives from one opening
		/// of the form to the next. That is why OnLoad resets it to 0 for output modules.
		/// </summary>
		static Byte iValue = 0;
	}
}
