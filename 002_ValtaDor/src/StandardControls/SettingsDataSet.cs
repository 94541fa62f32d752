/*
 * Style table built by hand, without generated dataset code. StyleDataTable creates eight string
 * columns in a fixed order. Its GetRowType and NewRowFromBuilder overrides make NewRow hand out
 * StyleRow objects, so AddStyleRow can cast what it gets. StyleRow reads each column by name and
 * turns DBNull into null, and its Is...Null methods test the same columns.
 */
using System;
using System.Data;

namespace ValtaDor.StandardControls
{
    /// <summary>
    /// Settings of the controls; its Style table holds the visual styles read from styles.xml
    /// (see Common.SetStylesFromXml). Every column but Name may be null.
    /// </summary>
    public class SettingsDataSet
    {
        public class StyleDataTable : DataTable
        {
            /// <summary>
            /// This order must match AddStyleRow's parameter order, because that method fills the
            /// row by index.
            /// </summary>
            private static readonly string[] columns = { "Name", "ForeColor", "BackColor", "Font", "BorderColor", "OuterColor", "HeaderBackColor", "HeaderForeColor" };

            public StyleDataTable() : base("Style")
            {
                foreach (string column in columns)
                {
                    this.Columns.Add(column, typeof(string));
                }
            }

            public StyleRow AddStyleRow(string Name, string ForeColor, string BackColor, string Font, string BorderColor, string OuterColor, string HeaderBackColor, string HeaderForeColor)
            {
                // The cast holds only because NewRowFromBuilder below builds a StyleRow for every
                // new row.
                StyleRow row = (StyleRow)this.NewRow();
                object[] values = { Name, ForeColor, BackColor, Font, BorderColor, OuterColor, HeaderBackColor, HeaderForeColor };
                for (int i = 0; i < values.Length; i++)
                {
                    // A null argument is stored as DBNull, and the getters read it back as null.
                    // For example, AddStyleRow("roundContainer", null, "White", ...) leaves
                    // ForeColor null and IsForeColorNull true. Name gets no separate check here.
                    row[i] = values[i] ?? DBNull.Value;
                }
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this tells DataTable that the rows of this table
            /// are StyleRow instances.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(StyleRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new StyleRow(builder);
            }
        }

        public class StyleRow : DataRow
        {
            internal StyleRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter goes through Get, so a missing value comes back as null rather than
            /// DBNull, and there is no cast error.
            /// </summary>
            public string Name { get { return Get("Name"); } set { this["Name"] = value; } }
            public string ForeColor { get { return Get("ForeColor"); } set { this["ForeColor"] = value; } }
            public string BackColor { get { return Get("BackColor"); } set { this["BackColor"] = value; } }
            public string Font { get { return Get("Font"); } set { this["Font"] = value; } }
            public string BorderColor { get { return Get("BorderColor"); } set { this["BorderColor"] = value; } }
            public string OuterColor { get { return Get("OuterColor"); } set { this["OuterColor"] = value; } }
            public string HeaderBackColor { get { return Get("HeaderBackColor"); } set { this["HeaderBackColor"] = value; } }
            public string HeaderForeColor { get { return Get("HeaderForeColor"); } set { this["HeaderForeColor"] = value; } }

            public bool IsForeColorNull() { return this.IsNull("ForeColor"); }
            public bool IsBackColorNull() { return this.IsNull("BackColor"); }
            public bool IsFontNull() { return this.IsNull("Font"); }
            public bool IsBorderColorNull() { return this.IsNull("BorderColor"); }
            public bool IsOuterColorNull() { return this.IsNull("OuterColor"); }
            public bool IsHeaderBackColorNull() { return this.IsNull("HeaderBackColor"); }
            public bool IsHeaderForeColorNull() { return this.IsNull("HeaderForeColor"); }

            private string Get(string column)
            {
                // Every column was created as a string column, so the cast succeeds for any value
                // that is not null.
                return this.IsNull(column) ? null : (string)this[column];
            }
        }
    }
}
