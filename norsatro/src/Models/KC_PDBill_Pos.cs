using System;
using System.Collections.ObjectModel;

namespace norsatro.Models
{
    /// <summary>
    /// Stock-count header with its lines.
    /// </summary>
    public class KC_PDBill_Pos
    {
        /// <summary>
        /// A new count starts with an empty line list, so totals over the lines work before any
        /// data has been loaded.
        /// </summary>
        public KC_PDBill_Pos()
        {
            KC_PDBillBodys = new ObservableCollection<KC_PDBillBody_Pos>();
        }

        #region -- MV States ---

        public Guid BillID { get; set; }

        public string BillCode { get; set; }

        public DateTime BillDate { get; set; }

        /// <summary>
        /// 1 waiting for check, 2 checked, 3 void.
        /// </summary>
        public int BillState { get; set; }

        /// <summary>
        /// Warehouse being counted.
        /// </summary>
        public Guid WHID { get; set; }

        public string WHName { get; set; }

        public string Creater { get; set; }

        public string Updater { get; set; }

        public string imgUrl { get; set; }
        #endregion

        public ObservableCollection<KC_PDBillBody_Pos> KC_PDBillBodys { get; set; }
    }
}
