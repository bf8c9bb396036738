/*
 * Holds one process-wide record describing a card or module: bus and slot position, numeric type
 * and model codes, four names, five description strings, a card handle, an interrupt number and an
 * origin string. Its single instance is built inside the class and reached only through Instance,
 * so every caller reads and writes the same values, and the properties store whatever is assigned
 * without checking it.
 */
using System.Windows.Forms;

namespace Config
{
    // pour tout savoir sur les usines à singletons: http://msdn.microsoft.com/en-us/library/ff650878.aspx
    public sealed class Device
    {
        // type module
        internal enum MODULE_Type : uint
        {
            /// <summary>
            /// Values are implicit and follow declaration order from NONE = 0, so RC03 is 14, RC02
            /// is 15 and RA05 is 17; inserting or reordering entries shifts every code after it.
            /// </summary>
            NONE,
            RA01,
            RA02,
            RA03,
            RA04,
            RD01,
            RD02,
            RD03,
            RD04,
            RD05,
            RC01,
            RM01,
            RM02,
            RT01,
            RC03,
            RC02,
            RD06,
            RA05
        };
        // modele module
        internal enum MODULE_Model : uint
        {
            NONE,
            /// <summary>
            /// NONE stays 0, while A to D take the character codes of the letters 'A' to 'D'.
            /// </summary>
            A = 0x41,
            B = 0x42,
            C = 0x43,
            D = 0x44
        };

        // singleton : met une instance de la classe à disposition
        private static readonly Device instance = new Device();
        private uint _bus;
        private uint _slot;
        private uint _type;
        private uint _modele;
        private string _name1;
        private string _name2;
        private string _name3;
        private string _name4;
        /// <summary>
        /// The array always has five entries, which start as null.
        /// </summary>
        private string[] Desc = new string[5];
        private byte _hCard = 0;
        private int _iNumIrq = 0;
        private string _origin;

        /// <summary>
        /// The empty static constructor keeps the type from being marked beforefieldinit, so
        /// instance is created on first use of the class and not at an earlier time the runtime
        /// picks.
        /// </summary>
        static Device()
        {
        }
        // empêche la création de cet objet par une instanciation de l'extérieur 
        private Device()
        {
        }




        #region ""
        public static Device Instance
        {
            get 
            {
                return instance;
            }
        }
        #endregion

        #region "méthodes"
        /// <summary>
        /// Only indexes 0 to 4 are valid; any other index throws IndexOutOfRangeException.
        /// </summary>
        public string this[int index] // string[]
        {
            get { return Desc[index]; }
            set { Desc[index] = value; }
        }
        #endregion

        #region "Vraies Propriétés"
        public uint bus
        {
            get { return _bus; }
            set { _bus = value; }
        }

        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }

        /// <summary>
        /// type and modele hold plain numbers with no link to MODULE_Type or MODULE_Model, so
        /// callers cast when they need the enum.
        /// </summary>
        public uint type
        {
            get {return _type; }
            set {_type=value;}
        }

        public uint modele
        {
            get { return _modele; }
            set { _modele = value; }
        }

        public string name1
        {
            get { return _name1; }
            set { _name1 = value; }
        }

        public string name2
        {
            get { return _name2; }
            set { _name2 = value; }
        }

        public string name3
        {
            get { return _name3; }
            set { _name3 = value; }
        }

        public string name4
        {
            get { return _name4; }
            set { _name4 = value; }
        }


        public byte hCard
        {
            get { return _hCard; }
            set { _hCard = value; }
        }        
        
        public int iNumIrq
        {
            get { return _iNumIrq; }
            set { _iNumIrq = value; }
        }
        public string origin
        {
            get { return _origin; }
            set { _origin = value; }
        }
        #endregion

    }
}
