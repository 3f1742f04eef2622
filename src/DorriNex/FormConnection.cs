using System;
using System.Windows.Forms;

namespace DorriNex
{
    /// <summary>
    /// The connection dialog that btnConnection opens.
    /// </summary>
    public partial class FormConnection : Form
    {
        private FormMain mainForm;

        public FormConnection(FormMain callingForm)
        {
            mainForm = callingForm;
        }
    }
}
