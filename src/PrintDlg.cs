/*
 * Shows a modal print dialog that collects a printer, four margins and a page range, and can open
 * the printer driver's properties dialog or start a print preview of the shared plot. On load it
 * lists the installed printers and preselects the one the plot's print adapter already uses. Print
 * copies the choices into the public fields and sets DialogResult.OK, so callers read
 * m_PrinterName, the margins and m_totalPages after the dialog closes. Preview writes the margins,
 * orientation, printer name and a header label straight into the plot's print adapter. Properties
 * edits m_PrinterSettings, whose landscape flag Preview later reads.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Iocomp.Types;
using Iocomp.Classes;

namespace RFIDApp
{
	/// <summary>
	/// Summary description for PrintDlg.
	/// </summary>
	public class PrintDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// When true, the Preview button does nothing.
		/// </summary>
		public bool m_IsOverlappedGraph;
		public string m_PrinterName;
		/// <summary>
		/// These start at 1.0 while the text boxes start at "0.5", and they take the text box
		/// values only when Print parses them.
		/// </summary>
		public double m_MarginTop;
		public double m_MarginLeft;
		public double m_MarginRight;
		public double m_MarginBottom;
		/// <summary>
		/// Holds a value parsed from the page combo, whose largest item is 50, so a byte is large
		/// enough.
		/// </summary>
		public byte m_totalPages;

		/// <summary>
		/// Starts on the default printer; the Properties button renames it and replaces its
		/// DEVMODE, and Preview reads its landscape setting.
		/// </summary>
		public System.Drawing.Printing.PrinterSettings m_PrinterSettings;
		public System.Windows.Forms.Label priterlabel;
		public System.Windows.Forms.ComboBox printercomboBox;
		public System.Windows.Forms.Button printbtn;
		public System.Windows.Forms.Button cancelbtn;
		public System.Windows.Forms.GroupBox rangegroupBox;
		public System.Windows.Forms.RadioButton currentpageradioButton;
		public System.Windows.Forms.RadioButton allpageradioButton;
		public System.Windows.Forms.GroupBox MargingroupBox;
		public System.Windows.Forms.TextBox margintoptextbox;
		public System.Windows.Forms.TextBox marginrighttextBox;
		public System.Windows.Forms.TextBox marginbottomtextBox;
		public System.Windows.Forms.TextBox marginletftextBox;
		public System.Windows.Forms.Label totalpagelabel;
		private System.Windows.Forms.ComboBox totalPagescomboBox;
		public System.Windows.Forms.Button previewBtn;
		public System.Windows.Forms.Button propertybtn;

		/// <summary>									
		/// Required designer variable.							
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// With mode 0 this returns the DEVMODE size the driver needs; mode 14 is DM_IN_BUFFER (8)
		/// | DM_IN_PROMPT (4) | DM_OUT_BUFFER (2).
		/// </summary>
		[DllImport("winspool.Drv", EntryPoint="DocumentPropertiesW",SetLastError=true,
			 ExactSpelling=true,CallingConvention=CallingConvention.StdCall)]
		static extern int DocumentProperties(IntPtr hwnd,IntPtr hPrinter,
			[MarshalAs(UnmanagedType.LPWStr)] 
			string pDeviceName,IntPtr pDevModeOutput,IntPtr pDevModeInput,int fMode);

		[DllImport("kernel32.dll")]
		static extern IntPtr GlobalLock( IntPtr hMem );

		[DllImport("kernel32.dll")]
		static extern bool GlobalUnlock( IntPtr hMem );
		
		/// <summary>
		/// Releases the global handle that PrinterSettings.GetHdevmode allocates for the caller.
		/// </summary>
		[DllImport("kernel32.dll")]
		static extern bool GlobalFree( IntPtr hMem );


		public PrintDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_IsOverlappedGraph = false;
			m_PrinterName = "";
			m_MarginTop = 1.0;
			m_MarginLeft = 1.0;
			m_MarginRight = 1.0;
			m_MarginBottom = 1.0;
			m_totalPages = 1;
			m_PrinterSettings = new PrinterSettings();
		}

		/// <summary>									
		/// Clean up any resources being used.					
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( ( components != null ) ) 
					components.Dispose();			
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.priterlabel = new System.Windows.Forms.Label();
			this.printercomboBox = new System.Windows.Forms.ComboBox();
			this.printbtn = new System.Windows.Forms.Button();
			this.cancelbtn = new System.Windows.Forms.Button();
			this.rangegroupBox = new System.Windows.Forms.GroupBox();
			this.totalPagescomboBox = new System.Windows.Forms.ComboBox();
			this.totalpagelabel = new System.Windows.Forms.Label();
			this.allpageradioButton = new System.Windows.Forms.RadioButton();
			this.currentpageradioButton = new System.Windows.Forms.RadioButton();
			this.MargingroupBox = new System.Windows.Forms.GroupBox();
			this.marginbottomtextBox = new System.Windows.Forms.TextBox();
			this.marginrighttextBox = new System.Windows.Forms.TextBox();
			this.marginletftextBox = new System.Windows.Forms.TextBox();
			this.margintoptextbox = new System.Windows.Forms.TextBox();
			this.previewBtn = new System.Windows.Forms.Button();
			this.propertybtn = new System.Windows.Forms.Button();
			this.rangegroupBox.SuspendLayout();
			this.MargingroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// priterlabel
			// 
			this.priterlabel.Location = new System.Drawing.Point(8, 10);
			this.priterlabel.Name = "priterlabel";
			this.priterlabel.Size = new System.Drawing.Size(64, 23);
			this.priterlabel.TabIndex = 0;
			this.priterlabel.Text = "Printer:";
			// 
			// printercomboBox
			// 
			this.printercomboBox.Location = new System.Drawing.Point(72, 10);
			this.printercomboBox.Name = "printercomboBox";
			this.printercomboBox.Size = new System.Drawing.Size(256, 21);
			this.printercomboBox.TabIndex = 1;
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(148, 192);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(75, 23);
			this.printbtn.TabIndex = 2;
			this.printbtn.Text = "Print";
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(251, 192);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(75, 23);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// rangegroupBox
			// 
			this.rangegroupBox.Controls.Add(this.totalPagescomboBox);
			this.rangegroupBox.Controls.Add(this.totalpagelabel);
			this.rangegroupBox.Controls.Add(this.allpageradioButton);
			this.rangegroupBox.Controls.Add(this.currentpageradioButton);
			this.rangegroupBox.Location = new System.Drawing.Point(8, 69);
			this.rangegroupBox.Name = "rangegroupBox";
			this.rangegroupBox.Size = new System.Drawing.Size(152, 100);
			this.rangegroupBox.TabIndex = 4;
			this.rangegroupBox.TabStop = false;
			this.rangegroupBox.Text = "Print Range";
			// 
			// totalPagescomboBox
			// 
			this.totalPagescomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.totalPagescomboBox.Enabled = false;
			this.totalPagescomboBox.Items.AddRange(new object[] {
																	"1",
																	"2",
																	"3",
																	"4",
																	"5",
																	"6",
																	"7",
																	"8",
																	"9",
																	"10",
																	"15",
																	"20",
																	"30",
																	"40",
																	"50"});
			this.totalPagescomboBox.Location = new System.Drawing.Point(92, 72);
			this.totalPagescomboBox.Name = "totalPagescomboBox";
			this.totalPagescomboBox.Size = new System.Drawing.Size(56, 21);
			this.totalPagescomboBox.TabIndex = 3;
			// 
			// totalpagelabel
			// 
			this.totalpagelabel.Enabled = false;
			this.totalpagelabel.Location = new System.Drawing.Point(8, 72);
			this.totalpagelabel.Name = "totalpagelabel";
			this.totalpagelabel.Size = new System.Drawing.Size(80, 16);
			this.totalpagelabel.TabIndex = 2;
			this.totalpagelabel.Text = "Total Pages:";
			// 
			// allpageradioButton
			// 
			this.allpageradioButton.Location = new System.Drawing.Point(8, 48);
			this.allpageradioButton.Name = "allpageradioButton";
			this.allpageradioButton.Size = new System.Drawing.Size(56, 24);
			this.allpageradioButton.TabIndex = 1;
			this.allpageradioButton.Text = "All";
			// 
			// currentpageradioButton
			// 
			this.currentpageradioButton.Checked = true;
			this.currentpageradioButton.Location = new System.Drawing.Point(8, 24);
			this.currentpageradioButton.Name = "currentpageradioButton";
			this.currentpageradioButton.Size = new System.Drawing.Size(104, 24);
			this.currentpageradioButton.TabIndex = 0;
			this.currentpageradioButton.TabStop = true;
			this.currentpageradioButton.Text = "Current Page";
			this.currentpageradioButton.CheckedChanged += new System.EventHandler(this.currentpageradioButton_CheckedChanged);
			// 
			// MargingroupBox
			// 
			this.MargingroupBox.Controls.Add(this.marginbottomtextBox);
			this.MargingroupBox.Controls.Add(this.marginrighttextBox);
			this.MargingroupBox.Controls.Add(this.marginletftextBox);
			this.MargingroupBox.Controls.Add(this.margintoptextbox);
			this.MargingroupBox.Location = new System.Drawing.Point(176, 69);
			this.MargingroupBox.Name = "MargingroupBox";
			this.MargingroupBox.Size = new System.Drawing.Size(152, 100);
			this.MargingroupBox.TabIndex = 6;
			this.MargingroupBox.TabStop = false;
			this.MargingroupBox.Text = "Margin";
			// 
			// marginbottomtextBox
			// 
			this.marginbottomtextBox.Location = new System.Drawing.Point(56, 64);
			this.marginbottomtextBox.Name = "marginbottomtextBox";
			this.marginbottomtextBox.Size = new System.Drawing.Size(48, 20);
			this.marginbottomtextBox.TabIndex = 3;
			this.marginbottomtextBox.Text = "0.5";
			this.marginbottomtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.marginbottomtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.margintoptextbox_KeyPress);
			// 
			// marginrighttextBox
			// 
			this.marginrighttextBox.Location = new System.Drawing.Point(96, 40);
			this.marginrighttextBox.Name = "marginrighttextBox";
			this.marginrighttextBox.Size = new System.Drawing.Size(48, 20);
			this.marginrighttextBox.TabIndex = 2;
			this.marginrighttextBox.Text = "0.5";
			this.marginrighttextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.marginrighttextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.margintoptextbox_KeyPress);
			// 
			// marginletftextBox
			// 
			this.marginletftextBox.Location = new System.Drawing.Point(16, 40);
			this.marginletftextBox.Name = "marginletftextBox";
			this.marginletftextBox.Size = new System.Drawing.Size(48, 20);
			this.marginletftextBox.TabIndex = 1;
			this.marginletftextBox.Text = "0.5";
			this.marginletftextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.marginletftextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.margintoptextbox_KeyPress);
			// 
			// margintoptextbox
			// 
			this.margintoptextbox.Location = new System.Drawing.Point(56, 16);
			this.margintoptextbox.Name = "margintoptextbox";
			this.margintoptextbox.Size = new System.Drawing.Size(48, 20);
			this.margintoptextbox.TabIndex = 0;
			this.margintoptextbox.Text = "0.5";
			this.margintoptextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.margintoptextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.margintoptextbox_KeyPress);
			// 
			// previewBtn
			// 
			this.previewBtn.Location = new System.Drawing.Point(45, 192);
			this.previewBtn.Name = "previewBtn";
			this.previewBtn.Size = new System.Drawing.Size(75, 23);
			this.previewBtn.TabIndex = 7;
			this.previewBtn.Text = "Preview";
			this.previewBtn.Click += new System.EventHandler(this.previewBtn_Click);
			// 
			// propertybtn
			// 
			this.propertybtn.Location = new System.Drawing.Point(253, 40);
			this.propertybtn.Name = "propertybtn";
			this.propertybtn.Size = new System.Drawing.Size(75, 23);
			this.propertybtn.TabIndex = 8;
			this.propertybtn.Text = "Properties";
			this.propertybtn.Click += new System.EventHandler(this.propertybtn_Click);
			// 
			// PrintDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(352, 229);
			this.Controls.Add(this.propertybtn);
			this.Controls.Add(this.previewBtn);
			this.Controls.Add(this.MargingroupBox);
			this.Controls.Add(this.rangegroupBox);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.printercomboBox);
			this.Controls.Add(this.priterlabel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print";
			this.Load += new System.EventHandler(this.PrintDlg_Load);
			this.rangegroupBox.ResumeLayout(false);
			this.MargingroupBox.ResumeLayout(false);
			this.MargingroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Replaces the designer captions with entries from MainForm.LangCVT; entry 45 is used for
		/// the title, the Print button and, joined with 168, the range group.
		/// </summary>
		private void PrintDlgResetText()
		{
			this.Text = MainForm.LangCVT[45];
			this.printbtn.Text = MainForm.LangCVT[45];
			this.cancelbtn.Text = MainForm.LangCVT[87];
			this.priterlabel.Text = MainForm.LangCVT[165];
			this.propertybtn.Text = MainForm.LangCVT[167];
			this.rangegroupBox.Text = MainForm.LangCVT[45] + " " + MainForm.LangCVT[168];
			this.currentpageradioButton.Text = MainForm.LangCVT[169];
			this.allpageradioButton.Text = MainForm.LangCVT[170];
			this.totalpagelabel.Text = MainForm.LangCVT[171];
			this.MargingroupBox.Text = MainForm.LangCVT[172];
			this.previewBtn.Text = MainForm.LangCVT[166];

		}
		private void PrintDlg_Load(object sender, System.EventArgs e)
		{
			try
			{
				PrintDlgResetText();
				foreach(string onePrinterName in PrinterSettings.InstalledPrinters) 
				{
					printercomboBox.Items.Add(onePrinterName);
				}
				if(printercomboBox.Items.Count > 0)
				{
					for(int i=0; i < printercomboBox.Items.Count; i++)
					{
						// The list is preselected only on an exact name match; with no match
						// nothing is selected and later reads of SelectedItem give null.
						if(((string)printercomboBox.Items[i]) == MainForm.s_CdlPlot.PrintAdapter.PrintDialog.PrinterSettings.PrinterName)
						{
							printercomboBox.SelectedIndex = i;
							break;
						}
					}
				}
				// Selects "1" so that later byte.Parse calls on SelectedItem always have an item.
				totalPagescomboBox.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void printbtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				m_PrinterName = (string)printercomboBox.SelectedItem;
				// InvariantCulture makes "0.5" parse with a dot in every locale, matching the '.'
				// that the key filter allows.
				m_MarginTop = double.Parse(margintoptextbox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
				m_MarginBottom = double.Parse(marginbottomtextBox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
				m_MarginLeft =  double.Parse(marginletftextBox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
				m_MarginRight =  double.Parse(marginrighttextBox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
				m_totalPages = byte.Parse((string)totalPagescomboBox.SelectedItem);
				this.DialogResult = DialogResult.OK;
			}
			catch
			{
			}
			this.Close();
		}

		/// <summary>
		/// Shared KeyPress filter for all four margin boxes.
		/// </summary>
		private void margintoptextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if(e.KeyChar == '.')
				{
					// Looks at the whole text, not the selection: "0.5" splits into two parts, so
					// a second dot is rejected, while "1" gives one part and the dot is accepted.
					if((((TextBox)sender).Text.Trim().Split('.')).Length >= 2)
					{
						e.Handled = true;
					}

					return;
				}
				
				// Only numeric characters and backspace (char 8) get through; everything else is
				// swallowed.
				if(!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
				{
					e.Handled = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only this radio button is wired; because the two buttons share a group, switching either
		/// one raises this event, and the page count is enabled only for "All".
		/// </summary>
		private void currentpageradioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			totalpagelabel.Enabled = allpageradioButton.Checked;
			totalPagescomboBox.Enabled = allpageradioButton.Checked;
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void previewBtn_Click(object sender, System.EventArgs e)
		{
			if(!m_IsOverlappedGraph)
			{
                MainForm.s_CdlPlot.PrintAdapter.SizingStyle = PlotPrintSizingStyle.FIT_TO_PAGE;
                try
                {
                    MainForm.s_CdlPlot.PrintAdapter.MarginBottom = double.Parse(marginbottomtextBox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    MainForm.s_CdlPlot.PrintAdapter.MarginTop = double.Parse(margintoptextbox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    MainForm.s_CdlPlot.PrintAdapter.MarginLeft = double.Parse(marginletftextBox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    MainForm.s_CdlPlot.PrintAdapter.MarginRight = double.Parse(marginrighttextBox.Text.Trim(), System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    // Bad margin text stops the preview silently; margins assigned before the bad
                    // one stay set on the adapter.
                    return;
                }

				// Reflects only what was chosen through the Properties button, because
				// m_PrinterSettings is not otherwise tied to the selected printer.
				if(m_PrinterSettings.DefaultPageSettings.Landscape)
				{
					MainForm.s_CdlPlot.PrintAdapter.Orientation = PrintOrientation.LANDSCAPE;
				}
				else
				{
					MainForm.s_CdlPlot.PrintAdapter.Orientation = PrintOrientation.PORTRAIT;
				}

                MainForm.s_CdlPlot.PrintAdapter.PrintDialog.PrinterSettings.PrinterName = (string)this.printercomboBox.SelectedItem;
                MainForm.s_CdlPlot.PrintAdapter.ShowPrintDialog = false;

				// Stored in MainForm's shared print struct; the page count is parsed even when
				// "Current Page" is chosen.
				MainForm.m_PlotPrintStuct.currentPage = currentpageradioButton.Checked;
				MainForm.m_PlotPrintStuct.totalPages = byte.Parse((string)totalPagescomboBox.SelectedItem);

                ((PlotObject)MainForm.s_CdlPlot.Labels[0]).Visible = true;

                // XAxes[0].Min is an OLE Automation date; for example, 0.5 becomes "12/30/1899
                // 12:00:00" in month/day/year order.
                DateTime dt = DateTime.FromOADate(MainForm.s_CdlPlot.XAxes[0].Min);
                string time = dt.Month.ToString("D2") + "/" + dt.Day.ToString("D2") + "/" + dt.Year.ToString() + " " + dt.Hour.ToString("D2") + ":" + dt.Minute.ToString("D2") + ":" + dt.Second.ToString("D2");

                string str2 = "Data Date:          " + time + "                       \r\n\r\n";
                // Plain assignment first clears any earlier header, so repeated previews don't
                // pile up text; the next lines append.
                MainForm.s_CdlPlot.Labels[0].Text = str2;

                MainForm.s_CdlPlot.Labels[0].Text += ("Unit Tag:             " + MainForm.s_UnitTaglabel.Text + "\r\n\r\n");
                MainForm.s_CdlPlot.Labels[0].Text += ("File:                     " + MainForm.s_FileNamelabel.Text + "\r\n\r\n");
                MainForm.s_CdlPlot.Labels[0].Text += ("Serial Number:            " + MainForm.s_SerialNolabel.Text + "\r\n\r\n");

                // The header label is visible only around this preview call and is hidden again
                // afterwards.
                MainForm.s_CdlPlot.ToolBarAdapter.DoButtonClickPrintPreview();

                ((PlotObject)MainForm.s_CdlPlot.Labels[0]).Visible = false;
			}
		}

		private void propertybtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Sets the name first so the driver dialog opens for the printer currently chosen
				// in the list.
				m_PrinterSettings.PrinterName = (string)printercomboBox.SelectedItem;

				OpenPrinterPropertiesDialog(m_PrinterSettings, (this.Handle));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Shows the driver's own properties dialog for printerSettings and, if the user presses
		/// OK, loads the edited DEVMODE back into it; any exception is swallowed and leaves the
		/// settings unchanged.
		/// </summary>
		private void OpenPrinterPropertiesDialog(PrinterSettings printerSettings, IntPtr pHandle)
		{
			try
			{
				// GetHdevmode returns a movable global handle holding a copy of the current
				// DEVMODE, which must be locked to get a pointer.
				IntPtr hDevMode = printerSettings.GetHdevmode( printerSettings.DefaultPageSettings); 

				IntPtr pDevMode = GlobalLock( hDevMode ); 

				// ask the driver for the size of its DEVMODE data
				int nRet = DocumentProperties( this.Handle, // parent window 
					System.IntPtr.Zero,   // printer handle 
					printerSettings.PrinterName,      // printer name 
					System.IntPtr.Zero,  // no output buffer 
					pDevMode,  // current settings 
					0 );        // mode     

				// allocate memory required to copy DEVMODE struct 
				System.IntPtr nBytes = Marshal.AllocHGlobal(nRet); 

				// bring up the driver's properties dialog (modal) and copy DEVMODE from driver 
				int nDlg = DocumentProperties( this.Handle, // parent window 
					System.IntPtr.Zero,            // printer handle 
					printerSettings.PrinterName,               // printer name 
					nBytes,                       // DEVMODE to fill in 
					pDevMode,                    // use only for input 
					14);    

				// The input DEVMODE is needed only during the two driver calls, so it is unlocked
				// right after them.
				GlobalUnlock( hDevMode );  


				// The new buffer now holds the user's settings; 
				// update the PrinterSettings class with the new data. 

				if (nDlg == 1) // IDOK
				{
					// Both the printer settings and their default page settings get the new
					// DEVMODE, so orientation changes show up in DefaultPageSettings.Landscape.
					printerSettings.SetHdevmode(nBytes); 
					printerSettings.DefaultPageSettings.SetHdevmode(nBytes); 
				}
				// Both buffers are freed whether or not the user pressed OK; SetHdevmode has
				// already copied the data.
				GlobalFree(hDevMode); 
				Marshal.FreeHGlobal(nBytes); 

			}

			catch
			{}
		}

	}
}
