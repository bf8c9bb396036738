namespace Config {
	using System;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows.Forms;

	public partial class Home : Form {

		/// <summary>
		/// Kept referenced while the card is defined, since the driver calls it through a native
		/// pointer.
		/// </summary>
		private Pi12Wrapper.PI12_INT_HANDLER handler;

		/// <summary>
		/// Module types of slots A to D, as PI12_type_is gives them.
		/// </summary>
		private UInt32[] aType = new UInt32[4];

		private Button[] aButtons;

		public Home() {
			InitializeComponent();
			aButtons = new Button[] { button1, button2, button3, button4 };
		}

		private void OnLoad(object sender, EventArgs e) {
			UInt32[] aBus = new UInt32[Pi12Wrapper.MAX_CARDS];
			UInt32[] aSlot = new UInt32[Pi12Wrapper.MAX_CARDS];
			String[] aName = new String[4];
			Byte iCards, hCard;

			if ( !Pi12Wrapper.PI12_get_card_pos(aBus, aSlot, out iCards) || iCards == 0 ) {
				MessageBox.Show("Aucune carte PI12 n'a été trouvée", "RaldaVia PI12");
				return;
			}

			// The first card found is the one configured.
			Device.Instance.bus = aBus[0];
			Device.Instance.slot = aSlot[0];
			handler = new Pi12Wrapper.PI12_INT_HANDLER(OnInterrupt);
			if ( !Pi12Wrapper.PI12_define_card(aBus[0], aSlot[0], Marshal.GetFunctionPointerForDelegate(handler), out hCard) ) {
				MessageBox.Show("Erreur d'ouverture de la carte PI12", "RaldaVia PI12");
				return;
			}
			Device.Instance.hCard = hCard;

			// Every slot is read before any can be chosen, so a failed call leaves them all disabled.
			for ( int i = 0; i < 4; i++ ) {
				Pi12Wrapper.MODULE_Slots iSlot = Pi12Wrapper.MODULE_Slots.MODULE_SLOT1 + i;
				Byte[] aText = new Byte[64];
				Byte[] aDesc = new Byte[256];
				if ( !Pi12Wrapper.PI12_type_is(hCard, iSlot, out aType[i])
					|| !Pi12Wrapper.PI12_name_is(hCard, iSlot, aText, (UInt32)aText.Length)
					|| !Pi12Wrapper.PI12_description_is(hCard, iSlot, aDesc, (UInt32)aDesc.Length) ) {
					MessageBox.Show("Erreur de lecture du module en " + (char)('A' + i), "RaldaVia PI12");
					return;
				}
				aName[i] = Encoding.Default.GetString(aText).Split('\0')[0];
				Device.Instance[i] = Encoding.Default.GetString(aDesc).Split('\0')[0];
				aButtons[i].Text = (char)('A' + i) + " : " + aName[i];
			}
			Device.Instance.name1 = aName[0];
			Device.Instance.name2 = aName[1];
			Device.Instance.name3 = aName[2];
			Device.Instance.name4 = aName[3];

			// Only the digital modules, RD01 to RD05, have a window: Digit.
			for ( int i = 0; i < 4; i++ )
				aButtons[i].Enabled = aType[i] >= (UInt32)Device.MODULE_Type.RD01 && aType[i] <= (UInt32)Device.MODULE_Type.RD05;
		}

		private void OnChoose(object sender, EventArgs e) {
			int i = Array.IndexOf(aButtons, sender);

			Device.Instance.origin = ((char)('A' + i)).ToString();
			Device.Instance.type = aType[i];
			new Digit().ShowDialog(this);
		}

		/// <summary>
		/// The driver calls it on each interrupt of the card; Digit shows the count.
		/// </summary>
		private void OnInterrupt(Pi12Wrapper.PI12_INT_PARAM intParam) {
			Device.Instance.iNumIrq++;
		}

		private void OnClosing(object sender, FormClosingEventArgs e) {
			Pi12Wrapper.PI12_undefine_card(Device.Instance.hCard);
		}
	}
}
