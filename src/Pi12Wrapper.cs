using System;
using System.Runtime.InteropServices;

namespace Config
{
    /// <summary>
    /// Thin P/Invoke layer over Pi12.dll; every call returns false on failure, and the code in
    /// PI12_ErrorCodes is then read through PI12_errors or Marshal.GetLastWin32Error where
    /// SetLastError is set.
    /// </summary>
    class Pi12Wrapper
    {
        // nombre max de cartes
        internal const Byte MAX_CARDS = 4;

        // Error codes
        internal enum PI12_ErrorCodes : uint
        {
            PI12_ERROR_NONE = 0x00000000,// pas d'erreur
            /// <summary>
            /// All driver errors share the 0xE0550000 base and differ in the low word, so
            /// PI12_ERROR_USED_MEMPORTS is 0xE0550001 and PI12_ERROR_LAST is 0xE0550011.
            /// </summary>
            PI12_ERROR_INVALID_PARAMETERS = 0xE0550000 + 0,// vous indiquez où appelez la bibliothèque avec certaines valeurs incorrectes en entrée   
            PI12_ERROR_USED_MEMPORTS = 0xE0550000 + 1, // un des ports (de la carte ou de l'adresse mémoire associée) est déjà utilisé par un autre programme        
            PI12_ERROR_USED_INTERRUPT = 0xE0550000 + 2,// l'interruption indiquée est déjà utilisée      
            PI12_ERROR_NOT_LOCKED = 0xE0550000 + 3,// interne,   
            PI12_ERROR_TOO_MANY_LOCKS = 0xE0550000 + 4,// interne,   
            PI12_ERROR_INVALID_HANDLE = 0xE0550000 + 5,// interne,  
            PI12_NO_BOARD = 0xE0550000 + 6,// une carte PI12 a disparu (mise hors tension, problème sur le bus)  
            PI12_ERROR_USED_RESOURCES = 0xE0550000 + 7,// lors de la tentative de définition de la carte, il reste des ressources réservées  
            PI12_ERROR_UNSUPPORTED = 0xE0550000 + 8,// fonction non supportée dans la version actuelle     
            PI12_ERROR_BAD_CARD_NUMBER = 0xE0550000 + 9,// interne,  
            PI12_ERROR_BAD_MODULE = 0xE0550000 + 10,// interne,  
            PI12_ERROR_BAD_SLOT_NUMBER = 0xE0550000 + 11,// interne,  
            PI12_ERROR_BAD_PORT_OFFSET = 0xE0550000 + 12,// interne,  
            PI12_ERROR_OUT_OF_BOUNDS = 0xE0550000 + 13,// interne,  
            PI12_ERROR_BAD_VALUE = 0xE0550000 + 14,// interne,  
            PI12_ERROR_BAD_EEPROM = 0xE0550000 + 15,//Erreur dans l'i2c EEPROM (carte RT01)   
            PI12_ERROR_BAD_EEPROM_I2C = 0xE0550000 + 16,//Erreur dans l'i2c EEPROM (carte RT01)
            /// <summary>
            /// Sentinel one past the last real code; keep it last if new codes are added.
            /// </summary>
            PI12_ERROR_LAST = 0xE0550000 + 17// interne,     
        }
        // Slot des cartes modules libres
        internal enum MODULE_Slots
        {
            /// <summary>
            /// Slot values are passed by position, so MODULE_SLOT_NONE is 0 and MODULE_SLOT1..4 are
            /// 1..4; reordering these members changes what the driver receives.
            /// </summary>
            MODULE_SLOT_NONE,
            MODULE_SLOT1,
            MODULE_SLOT2,
            MODULE_SLOT3,
            MODULE_SLOT4,
        };

        // Info structure lors des interruptions
        internal struct PI12_INT_PARAM
        {
            /// <summary>
            /// Field order and width must match the native structure the driver hands to the
            /// interrupt handler, since it is marshalled by layout.
            /// </summary>
            uint carte;
            uint slot;
            uint value;
            uint intreg;
        };

        // HANDLER any pincar interruptions will invoke
        internal delegate void PI12_INT_HANDLER(PI12_INT_PARAM intParam);

        /// <summary>
        /// Returns the last driver error as a uint, comparable against PI12_ErrorCodes.
        /// </summary>
        [DllImport("Pi12.dll", SetLastError = true)]
        internal static extern UInt32 PI12_errors();


        #region DLL Fonctions GLOBALES
        // ************************************
        // Fonctions "CARTES PI12"
        [DllImport("Pi12.dll", SetLastError = true)]
        internal static extern bool PI12_get_card_pos([Out, MarshalAs(UnmanagedType.LPArray)] UInt32[] aBusNum, [Out, MarshalAs(UnmanagedType.LPArray)] UInt32[] aSlotNum, out Byte iCardsNum);

        /// <summary>
        /// hCard is the handle every other call takes; ISRfunc is a native function pointer, so a
        /// PI12_INT_HANDLER delegate passed through Marshal.GetFunctionPointerForDelegate must be
        /// kept referenced for as long as the card is defined or the garbage collector may free it.
        /// </summary>
        [DllImport("Pi12.dll", SetLastError = true)]
        internal static extern bool PI12_define_card(UInt32 iBus, UInt32 iSlot, IntPtr ISRfunc, out Byte hCard);

        /// <summary>
        /// Releases the handle obtained from PI12_define_card; hCard is invalid for every other
        /// call afterwards.
        /// </summary>
        [DllImport("Pi12.dll", SetLastError = true)]
        internal static extern bool PI12_undefine_card(Byte hCard);

        /// <summary>
        /// Both pointers are written by the driver; they describe the port range reserved for the
        /// card, not managed memory.
        /// </summary>
        [DllImport("Pi12.dll", SetLastError = true)]
        internal static extern bool PI12_ports_resources(Byte hCard, out IntPtr ptrBegin, out IntPtr ptrEnd);
        #endregion


        #region DLL Fonctions "MODULES"
        // ************************************
        // Fonctions "MODULES" génériques PI12
        [DllImport("Pi12.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool PI12_type_is(Byte hCard, MODULE_Slots iSlot, out UInt32 iType);

        /// <summary>
        /// Model is returned as a code matching Device.MODULE_Model, e.g. 0x41 for A.
        /// </summary>
        [DllImport("Pi12.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool PI12_model_is(Byte hCard, MODULE_Slots iSlot, out UInt32 iModele);

        [DllImport("Pi12.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool PI12_version_is(Byte hCard, MODULE_Slots iSlot, out UInt32 iVersion);

        /// <summary>
        /// The caller owns aName and passes its length in iLen; the text is written as bytes, so it
        /// must be decoded before use despite CharSet.Unicode.
        /// </summary>
        [DllImport("Pi12.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool PI12_name_is(Byte hCard, MODULE_Slots iSlot, Byte[] aName, UInt32 iLen);

        /// <summary>
        /// Same buffer contract as PI12_name_is: caller allocates aDate and passes its size.
        /// </summary>
        [DllImport("Pi12.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool PI12_date_is(Byte hCard, MODULE_Slots iSlot, Byte[] aDate, UInt32 iLen);

        /// <summary>
        /// Same buffer contract as PI12_name_is: caller allocates aDesc and passes its size.
        /// </summary>
        [DllImport("Pi12.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern bool PI12_description_is(Byte hCard, MODULE_Slots iSlot, Byte[] aDesc, UInt32 iLen);

        // ************************************
        // Fonctions d'INTERRUPTIONS PI12
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_interrupt_resources(Byte hCard, out Byte cIntNr);

        /// <summary>
        /// Takes an IntPtr card argument rather than the Byte handle used elsewhere.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_reg_interruption(IntPtr Card, MODULE_Slots iSlot, out IntPtr ptrIntReg);

        // ************************************
        // Fonctions GENERIQUES
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_raw_outportb(Byte hCard, MODULE_Slots iSlot, uint iOffset, Byte cValue);

        /// <summary>
        /// Offset is relative to the module in iSlot.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_raw_inportb(Byte hCard, MODULE_Slots iSlot, uint iOffset, out Byte cValue);


        // ************************************
        // Carte module RA01: Acquisition analogique
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA01_raw_entrees(Byte hCard, MODULE_Slots iSlot, Byte cChannel3bit, out UInt16 iVal12bit);

        /// <summary>
        /// cChannel3bit selects one of 8 channels (0..7); the double form returns a converted value
        /// while the raw form returns the 12-bit reading, 0..4095.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA01_entrees(Byte hCard, MODULE_Slots iSlot, Byte cChannel3bit, out double iVal12bit);



        // ************************************
        // Carte module RA02 :  Acquisition analogique 
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA02_raw_entrees(Byte hCard, MODULE_Slots iSlot, Byte cChannel3bit, out UInt16 iVal12bit);

        /// <summary>
        /// Same channel range and raw/converted split as RA01.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA02_entrees(Byte hCard, MODULE_Slots iSlot, Byte cChannel3bit, out double iVal12bit);

        // ************************************
        // Carte module RA03 : Sortie analogique
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA03_raw_sorties(Byte hCard, MODULE_Slots iSlot, Byte cChannel1bit, UInt16 iVal12bit);

        /// <summary>
        /// cChannel1bit selects one of 2 channels; raw values are 12-bit, 0..4095.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA03_sorties(Byte hCard, MODULE_Slots iSlot, Byte cChannel1bit, double iVal12bit);


        // ************************************
        // Carte module RA04: Sortie analogique
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA04_raw_sorties(Byte hCard, MODULE_Slots iSlot, Byte cChannel2bit, UInt16 iVal12bit);

        /// <summary>
        /// cChannel2bit selects one of 4 channels (0..3); raw values are 12-bit.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA04_sorties(Byte hCard, MODULE_Slots iSlot, Byte cChannel2bit, double iVal12bit);


        // ************************************
        // Carte module RA05: Sortie analogique
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA05_raw_sorties(Byte hCard, MODULE_Slots iSlot, Byte cChannel2bit, UInt16 iVal12bit);

        /// <summary>
        /// Same channel range and 12-bit raw range as RA04.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RA05_sorties(Byte hCard, MODULE_Slots iSlot, Byte cChannel2bit, double iVal12bit);

        // ************************************
        // Carte module RC01: Compteur 32-bit
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC01_ctrl(Byte hCard, MODULE_Slots iSlot, Byte cCtrlMask);

        /// <summary>
        /// Loads the 32-bit counter start value.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC01_init(Byte hCard, MODULE_Slots iSlot, UInt32 cVal32bit);

        /// <summary>
        /// Reads the current 32-bit count; wraps within UInt32.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC01_valeur(Byte hCard, MODULE_Slots iSlot, out UInt32 cVal32bit);

        // ************************************
        // Carte module RC02: Fréquencemètre 32-bit
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC02_ctrl(Byte hCard, MODULE_Slots iSlot, UInt32 iFrequency, Byte cFrameSize, bool bGray);

        /// <summary>
        /// Returns the last 32-bit measurement configured by PI12_RC02_ctrl.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC02_valeur(Byte hCard, MODULE_Slots iSlot, out UInt32 cVal32bit);

        // ************************************
        // Carte module RC03: Générateur d'impulsions 32-bit
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC03_ctrl(Byte hCard, MODULE_Slots iSlot, Byte cCtrlMask);

        /// <summary>
        /// Loads the 32-bit generator value used once started through PI12_RC03_ctrl.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC03_init(Byte hCard, MODULE_Slots iSlot, UInt32 cVal32bit);

        /// <summary>
        /// Reads back the generator's 32-bit value.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RC03_valeur(Byte hCard, MODULE_Slots iSlot, out UInt32 cVal32bit);

        // ************************************
        // Carte module RD01 : 8 entrées logiques
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD01_entrees(Byte hCard, MODULE_Slots iSlot, out Byte cVal8bit);

        // ************************************
        // Carte module RD02 : 8 sorties logiques relays
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD02_sorties(Byte hCard, MODULE_Slots iSlot, Byte cVal8bit);

        // ************************************
        // Carte module RD03 : 8 sorties logiques électronique
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD03_sorties(Byte hCard, MODULE_Slots iSlot, Byte cVal8bit);

        // ************************************
        // Carte module RD04 : 8 sorties logiques statiques
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD04_sorties(Byte hCard, MODULE_Slots iSlot, Byte cVal8bit);

        // ************************************
        // Carte module RD05 : 8 entrées / sorties logiques 24V (ou contact sec)
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD05_init(Byte hCard, MODULE_Slots iSlot, Byte cIniES, Byte cIniIT);

        /// <summary>
        /// One bit per line of the 8 lines on the module.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD05_entrees(Byte hCard, MODULE_Slots iSlot, out Byte cVal8bit);

        /// <summary>
        /// Writing only affects lines set as outputs by PI12_RD05_init.
        /// </summary>
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD05_sorties(Byte hCard, MODULE_Slots iSlot, Byte cVal8bit);

        // ************************************
        // Carte module RD06 : 8 sorties logiques 24V 100mA statiques
        [DllImport("Pi12.dll")]
        internal static extern bool PI12_RD06_sorties(Byte hCard, MODULE_Slots iSlot, Byte cVal8bit);

        #endregion

    }
}
