/*
 * Holds a text sheet's update time, typed column labels and a fixed array of Lang rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DataTypes{
    public partial class SheetLang:IEnumerable{
		public DateTime updated = new DateTime(2021, 8, 10, 3, 35, 38);
        /// <summary>
        /// Each label gives a column's type and name: id, value, then four language columns.
        /// </summary>
        public readonly string[] labels = new string[] { "string id", "string value", "string en", "string fr", "string de", "string nl", };
        /// <summary>
        /// All 1091 slots start as null.
        /// </summary>
        private Lang[] _rows = new Lang[1091];
    }
}
