// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinEditors), which no registry serves.
// UltraNumericEditor is a TextBox that shows its Value as a number of its NumericType.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double }

    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        private object value = 0;

        public NumericType NumericType { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (value == null || value == DBNull.Value)
                    Text = "";
                else if (NumericType == NumericType.Integer)
                    Text = Convert.ToInt32(value).ToString();
                else
                    Text = Convert.ToDouble(value).ToString();
            }
        }

        public UltraNumericEditor()
        {
            TextAlign = HorizontalAlignment.Right;
            Value = 0;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
