using System;
using System.Collections;
using System.Windows.Forms;

namespace RFIDApp
{
    static class Program
    {
        /// <summary>
        /// The language table must be filled before CommunicationChoicesForm reads it, and the
        /// communication choice must be known before MainForm is built (see its constructor).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MainForm.DefaultLang();
            CommunicationChoicesForm choiceForm = new CommunicationChoicesForm();
            choiceForm.ShowDialog();
            MainForm.m_CommunicationChoice = choiceForm.communicationChoice;
            if (MainForm.m_CommunicationChoice == (int)CommunicationChoice.Bluetooth)
            {
                ArrayList ports = new ArrayList();
                MainForm.GetComPortsForFTDI(ports);
                if (ports.Count > 0)
                {
                    MainForm.ConnectAVirtualSerialPort(((SerialPort_S)ports[0]).portName, true);
                }
            }
            Application.Run(new MainForm());
        }
    }
}
