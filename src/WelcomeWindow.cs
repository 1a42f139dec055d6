/*
 * Shows a start-up form that keeps MainForm locked behind an internet check and a licence lookup
 * tied to this machine's hardware. On load, _ProvjeraInterneta tries a web request. If that
 * succeeds, _ProvjeraLicence downloads a semicolon-separated list and searches it for a key built
 * from GetCpuId and GetMacAddress, and only a match reveals the Ok button. If either step fails, a
 * status label is shown, and an offline start also shows a retry button that runs the same
 * sequence. Ok hides this form and opens MainForm, whose closing ends the application.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Media;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SECalc {
    public class WelcomeWindow : Form {

        public WelcomeWindow() {
            InitializeComponent();
        }

        private void WelcomeWindow_Load( object sender, EventArgs e ) {

            // Ok stays hidden unless the licence check below passes, so MainForm cannot be reached
            // from an unlicensed or offline start.
            OKbutton.Visible = false;
            potrebanUvjet.Visible = false;

            #region Licence

            if ( _ProvjeraInterneta() ) {

                // There is an action of registration licence...
                //
                if ( _ProvjeraLicence() ) {

                    OKbutton.Visible = true;

                } else {

                    SystemSounds.Beep.Play();
                    // The same label carries both messages, and its Left moves from 30 to 12 so
                    // the longer licence text starts further left.
                    potrebanUvjet.Left = 12;
                    potrebanUvjet.Text = "Your SE Calc copy is not licensed!";

                    potrebanUvjet.Visible = true;

                }

            } else {

                SystemSounds.Beep.Play();
                ChInternet_btn.Visible = true;

                potrebanUvjet.Left = 30;
                potrebanUvjet.Visible = true;

            }

            #endregion Licence

        }

        #region Launching "Main Form"

        private void OKbutton_Click( object sender, EventArgs e ) {
            
            Hide();
            var mainForm = new MainForm();
            // This form is the one passed to Application.Run, so closing it when MainForm closes
            // ends the message loop; without this handler the hidden form would keep the process
            // alive.
            mainForm.Closed += ( s, args ) => this.Close();
            mainForm.Show();

        }

        #endregion


        #region "COPYlabel_LinkClicked"
        /// <summary>
        /// Button with link on the home page of the developer
        /// </summary>
        private void COPYlabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {

            COPYlabel.LinkVisited = true;
            
            System.Diagnostics.Process.Start( "https://developer.example/" );

        }
        #endregion


        #region Function that is checking the Internet

        /// <summary>
        /// Any response that opens without a WebException counts as being online; the stream is
        /// closed at once without being read.
        /// </summary>
        private bool _ProvjeraInterneta() {

            try {

                var webClient = new WebClient();
                using ( var stream = webClient.OpenRead( "http://www.google.com" ) ) {

                }

                return true;

            } catch ( WebException ) {

                return false;

            }

        }

        #endregion


        #region Action of checking the Internet

        /// <summary>
        /// Retry path for an offline start that repeats the Load sequence; if the machine is still
        /// offline, it reports through a message box instead of the label.
        /// </summary>
        private void ChInternet_btn_Click( object sender, EventArgs e ) {

            if ( _ProvjeraInterneta() ) {
                // Scrpit for inteernet!
                //

                ChInternet_btn.Visible = false;
                potrebanUvjet.Visible = false;

                // There is action of registration of licence...
                //
                if ( _ProvjeraLicence() ) {

                    OKbutton.Visible = true;

                } else {

                    SystemSounds.Beep.Play();
                    potrebanUvjet.Left = 12;
                    potrebanUvjet.Text = "Your SE Calc copy is not licensed!";

                    potrebanUvjet.Visible = true;

                }

            } else {

                SystemSounds.Beep.Play();

                MessageBox.Show( "SE Calc Error:\n\nUnfortunately, SE Calc was unable to establish the correct connection of your computer to the Internet. Please try again later...\n\n", "SE Calc INFO", MessageBoxButtons.OK, MessageBoxIcon.Error );

            }

        }

        #endregion


        #region Dobijanje vrijednosti _CpuID_
        /// <summary>
        /// Geting the CPU ID
        /// </summary>
        /// <returns></returns>
        public static string GetCpuId() {

            // Stays null if the query returns no processors; with several processors, the last
            // ProcessorId read wins.
            string cpuInfo = null;
            try {

                var mgmt = new ManagementObjectSearcher( "select * from Win32_Processor" );

                foreach ( ManagementObject mo in mgmt.Get() ) {

                    cpuInfo = mo["ProcessorId"].ToString();

                }

                return cpuInfo;

            } catch {

                return null;

            }

        }
        #endregion

        #region Dobijanje vrijednosti _MacAddress_
        /// <summary>
        /// Geting the MAC adress
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress() {

            // PhysicalAddress.ToString gives hex digits with no separators; the result is null
            // when no interface is up.
            return NetworkInterface.GetAllNetworkInterfaces()
                                   .Where( nic => nic.OperationalStatus == OperationalStatus.Up )
                                   .Select( nic => nic.GetPhysicalAddress().ToString() )
                                   .FirstOrDefault();

        }

        #endregion


        #region Function that is checking the licence

        private bool _ProvjeraLicence() {

            string licenceInfo = string.Empty;

            var web = new WebClient();

            try {
                // This sets the protocol for every later request in the process, and it must run
                // before the HTTPS download.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // Removing line breaks leaves ';' as the only delimiter; a failed download is
                // swallowed and leaves licenceInfo empty.
                licenceInfo = web.DownloadString( @"https://raw.githubusercontent.com/example-user/TRS/master/static/files/p_m.csv" ).Replace( Environment.NewLine, "" );
            } catch { }

            // Podatci se učitavaju i razdvajaju sa točka-zarezom...
            string[] sepInfo = licenceInfo.Split( ';' );

            string sep = string.Empty;
            foreach ( string s in sepInfo ) {

                // Example: CPU id "ABC" and MAC "001122" give the key "ABCuTRSu001122", and an
                // entry must equal it exactly, including case and spaces.
                if ( s.ToString() == $"{GetCpuId()}uTRSu{GetMacAddress()}" ) {

                    sep = $"{GetCpuId()}uTRSu{GetMacAddress()}";
                    break;

                }

            }

            // sep stays empty unless an entry matched, and the expected key always contains
            // "uTRSu", so an empty sep never passes.
            if ( sep == $"{GetCpuId()}uTRSu{GetMacAddress()}" ) {

                return true;

            } else {

                return false;

            }

        }

        #endregion

        #region Dispose
        /// <summary>
        /// <see cref="Dispose(bool)"/>
        /// </summary>
        /// <param name="disposing"> . </param>
        protected override void Dispose( bool disposing ) {

            // components is only non-null when the designer has added components that need
            // disposing.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );

        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( WelcomeWindow ) );
            this.SE_Calc_logo = new System.Windows.Forms.PictureBox();
            this.WWlabel = new System.Windows.Forms.Label();
            this.COPYlabel = new System.Windows.Forms.LinkLabel();
            this.ChInternet_btn = new System.Windows.Forms.Button();
            this.potrebanUvjet = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            ( (System.ComponentModel.ISupportInitialize)( this.SE_Calc_logo ) ).BeginInit();
            this.SuspendLayout();
            // 
            // SE_Calc_logo
            // 
            this.SE_Calc_logo.Image = global::SECalc.Properties.Resources.Steel_img;
            this.SE_Calc_logo.Location = new System.Drawing.Point( 48, 49 );
            this.SE_Calc_logo.Name = "SE_Calc_logo";
            this.SE_Calc_logo.Size = new System.Drawing.Size( 138, 108 );
            this.SE_Calc_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SE_Calc_logo.TabIndex = 0;
            this.SE_Calc_logo.TabStop = false;
            // 
            // WWlabel
            // 
            this.WWlabel.Font = new System.Drawing.Font( "Consolas", 16F, System.Drawing.FontStyle.Bold );
            this.WWlabel.Location = new System.Drawing.Point( 33, 210 );
            this.WWlabel.Name = "WWlabel";
            this.WWlabel.Size = new System.Drawing.Size( 168, 28 );
            this.WWlabel.TabIndex = 1;
            this.WWlabel.Text = "SE Calc v2.11";
            this.WWlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // COPYlabel
            // 
            this.COPYlabel.DisabledLinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 133 ) ) ) ), ( (int)( ( (byte)( 133 ) ) ) ), ( (int)( ( (byte)( 133 ) ) ) ) );
            this.COPYlabel.Font = new System.Drawing.Font( "Consolas", 11F );
            this.COPYlabel.LinkArea = new System.Windows.Forms.LinkArea( 10, 14 );
            this.COPYlabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.COPYlabel.LinkColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 139 ) ) ) ), ( (int)( ( (byte)( 153 ) ) ) ), ( (int)( ( (byte)( 140 ) ) ) ) );
            this.COPYlabel.Location = new System.Drawing.Point( 14, 270 );
            this.COPYlabel.Name = "COPYlabel";
            this.COPYlabel.Size = new System.Drawing.Size( 207, 18 );
            this.COPYlabel.TabIndex = 2;
            this.COPYlabel.TabStop = true;
            this.COPYlabel.Text = "© 2022 by Nordwind Labs";
            this.COPYlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.COPYlabel.UseCompatibleTextRendering = true;
            this.COPYlabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.COPYlabel_LinkClicked );
            // 
            // ChInternet_btn
            // 
            this.ChInternet_btn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ChInternet_btn.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ChInternet_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ChInternet_btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChInternet_btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ChInternet_btn.Image = ( (System.Drawing.Image)( resources.GetObject( "ChInternet_btn.Image" ) ) );
            this.ChInternet_btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChInternet_btn.Location = new System.Drawing.Point( 45, 305 );
            this.ChInternet_btn.Name = "ChInternet_btn";
            this.ChInternet_btn.Size = new System.Drawing.Size( 144, 23 );
            this.ChInternet_btn.TabIndex = 3;
            this.ChInternet_btn.Text = "Check Internet!";
            this.ChInternet_btn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChInternet_btn.UseVisualStyleBackColor = false;
            this.ChInternet_btn.Visible = false;
            this.ChInternet_btn.Click += new System.EventHandler( this.ChInternet_btn_Click );
            // 
            // potrebanUvjet
            // 
            this.potrebanUvjet.AutoSize = true;
            this.potrebanUvjet.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 110 ) ) ) ), ( (int)( ( (byte)( 71 ) ) ) ), ( (int)( ( (byte)( 27 ) ) ) ) );
            this.potrebanUvjet.Font = new System.Drawing.Font( "Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.potrebanUvjet.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 166 ) ) ) ), ( (int)( ( (byte)( 200 ) ) ) ), ( (int)( ( (byte)( 57 ) ) ) ) );
            this.potrebanUvjet.Location = new System.Drawing.Point( 30, 330 );
            this.potrebanUvjet.Name = "potrebanUvjet";
            this.potrebanUvjet.Size = new System.Drawing.Size( 175, 13 );
            this.potrebanUvjet.TabIndex = 4;
            this.potrebanUvjet.Text = "The Internet is mandatory...";
            // 
            // OKbutton
            // 
            this.OKbutton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OKbutton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.OKbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.OKbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OKbutton.Font = new System.Drawing.Font( "Consolas", 10F );
            this.OKbutton.Location = new System.Drawing.Point( 80, 315 );
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size( 75, 23 );
            this.OKbutton.TabIndex = 5;
            this.OKbutton.Text = "Ok";
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Click += new System.EventHandler( this.OKbutton_Click );
            // 
            // WelcomeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 234, 366 );
            this.Controls.Add( this.potrebanUvjet );
            this.Controls.Add( this.ChInternet_btn );
            this.Controls.Add( this.COPYlabel );
            this.Controls.Add( this.WWlabel );
            this.Controls.Add( this.SE_Calc_logo );
            this.Controls.Add( this.OKbutton );
            this.Font = new System.Drawing.Font( "Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WelcomeWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SE Calc v2.11";
            this.Load += new System.EventHandler( this.WelcomeWindow_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.SE_Calc_logo ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        #region Declaration of the global variables
        /// <summary>
        /// Variables
        /// </summary>
        private System.Windows.Forms.PictureBox SE_Calc_logo;
        private System.Windows.Forms.Label WWlabel;
        private System.Windows.Forms.LinkLabel COPYlabel;
        private System.Windows.Forms.Button ChInternet_btn;
        private System.Windows.Forms.Label potrebanUvjet;
        private System.Windows.Forms.Button OKbutton;
        private System.ComponentModel.IContainer components = null;
        #endregion

    }

}
