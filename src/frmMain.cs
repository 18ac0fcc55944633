/*
 * Sets the form's window state from the windowCmd string of a new MainCode; names match
 * case-sensitively, so "Maximized" applies and "maximized" is ignored.
 */
using System;
using System.Windows.Forms;

namespace HID_Test_Application
{
    public class frmMain : Form
    {
        public frmMain()
        {
            string mode = new MainCode().windowCmd;
            if (Enum.IsDefined(typeof(FormWindowState), mode))
            {
                WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), mode);
            }
        }
    }
}
