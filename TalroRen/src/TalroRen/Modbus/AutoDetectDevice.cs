/*
 * Shows a dialog that searches the network for devices through the native ZNetAdv.dll library and
 * lets the user pick one by IP address. On load and on the search button, btnSearch_Click starts a
 * broadcast search and then polls for results. It keeps only devices whose type code matches one
 * of the three DEV_ fields, and it fills one list row per device with the IP, type name, MAC and
 * the name read back from the device. Clicking a row copies its IP into the text box, and
 * GetSelectedDevice returns that text to the caller after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BasicDll.Model;

namespace TalroRen
{
    public partial class AutoDetectDevice : RestorableForm
    {
        /// <summary>
        /// Pairs a numeric device type code with its display name, set only through the constructor
        /// and read-only afterwards.
        /// </summary>
        private struct T_ZN_DEVICE
        {
            int _i32Type;
            string _sDeviceType;

            public T_ZN_DEVICE(int i32Type, string sDeviceType)
            {
                _i32Type = i32Type;
                _sDeviceType = sDeviceType;
            }
            public int i32Type
            {
                get { return _i32Type; }
            }
            public string sDeviceType
            {
                get { return _sDeviceType; }
            }
        }

        /// <summary>
        /// These are the type codes the search accepts; a device reporting any other code is
        /// skipped and never listed.
        /// </summary>
        byte DEV_DS500 = 200;
        byte DEV_DS400 = 201;
        byte DEV_DS550 = 204;

        /// <summary>
        /// Lookup table for GetDevType; entries are scanned in order, so only the first entry with
        /// a given code is ever used.
        /// </summary>
        private T_ZN_DEVICE[] _zndev = new T_ZN_DEVICE[]
	    {
	        new T_ZN_DEVICE(1,"ZNE-100"),
            new T_ZN_DEVICE(2,"ZNE-100T"),
            new T_ZN_DEVICE(3,"ZNE-10"),
            new T_ZN_DEVICE(4,"ZNE-200T"),
            new T_ZN_DEVICE(5,"NETCOM-10"),
            new T_ZN_DEVICE(6,"ZNE-200"),
            new T_ZN_DEVICE(7,"ZNE-10T"),
            new T_ZN_DEVICE(8,"ZNE-100TI"),
            new T_ZN_DEVICE(9,"NETCOM-BASIC"),
            new T_ZN_DEVICE(17,"CANET-E"),
            new T_ZN_DEVICE(18,"CANET-100"),
            new T_ZN_DEVICE(19,"CANET-200"),
            new T_ZN_DEVICE(20,"CANET-100T"),
            new T_ZN_DEVICE(21,"CANET-200T"),
            new T_ZN_DEVICE(32,"ZNE-300T"),
            new T_ZN_DEVICE(34,"ZNE-100TL"),
            new T_ZN_DEVICE(35,"IPort-1"),
            new T_ZN_DEVICE(40,"MPORT-100"),
            new T_ZN_DEVICE(48,"NETCOM-400"),
            new T_ZN_DEVICE(49,"NETCOM-400SEF"),
            new T_ZN_DEVICE(56,"NETCOM-200"),
            new T_ZN_DEVICE(64,"NETCOM-800"),
            new T_ZN_DEVICE(200,NAMING.DEVICE),
            new T_ZN_DEVICE(201,"DS400"),
            new T_ZN_DEVICE(204,NAMING.DEVICE)
	    };

        /// <summary>
        /// Native entry points: string arguments are marshalled as ANSI, and output buffers are
        /// passed by reference to their first byte so the library writes straight into a managed
        /// byte array.
        /// </summary>
        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_SearchAll();

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_Search([MarshalAs(UnmanagedType.LPStr)]string szip);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetSearchDev(ref byte szip, ref byte szver, ref byte szmac, ref byte pdevtype, ref byte pipmode, ref int ptcpport);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetDevInfoUDPbyIP([MarshalAs(UnmanagedType.LPStr)]string szip, byte devtype);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetDevConfigUDP([MarshalAs(UnmanagedType.LPStr)]string szname, ref byte szval);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_ResetModifyConfigUDP();

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_SetModifyConfigUDP([MarshalAs(UnmanagedType.LPStr)]string szname, [MarshalAs(UnmanagedType.LPStr)]string szval);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_ModifyDevUDPbyIP([MarshalAs(UnmanagedType.LPStr)]string szip, [MarshalAs(UnmanagedType.LPStr)]string szpwd, byte devtype);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_LoginTCP(byte devtype, [MarshalAs(UnmanagedType.LPStr)]string szip, int port, [MarshalAs(UnmanagedType.LPStr)]string szpwd);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetDevConfigTCP([MarshalAs(UnmanagedType.LPStr)]string szname, ref byte szval);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_ModifyDevConfigTCP([MarshalAs(UnmanagedType.LPStr)]string szname, [MarshalAs(UnmanagedType.LPStr)]string szval);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_ResetDevTCP();

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_ExitTCP();

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_SendCmd(byte devtype, [MarshalAs(UnmanagedType.LPStr)]string szip, int port, [MarshalAs(UnmanagedType.LPStr)]string szname, [MarshalAs(UnmanagedType.LPStr)]string szval, byte budp);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_TCPInit([MarshalAs(UnmanagedType.LPStr)]string szip, int port);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetAD(uint hd, ref int padc0, ref int padc1);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetIO(uint hd, ref byte pdirection, ref byte pelevel);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_SetIODir(uint hd, byte dir);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_GetIOLevel(uint hd, byte level);

        [DllImport("ZNetAdv.dll")]
        static extern uint ZN_TCPUninit(uint hd);

        public AutoDetectDevice()
        {
            InitializeComponent();
        }

        private void ClearDevices()
        {
            this.listViewDevices.Items.Clear();
        }

        /// <summary>
        /// Maps a type code to its name through _zndev and falls back to the code as decimal text;
        /// for example, 201 gives "DS400", while an unlisted code 99 gives "99".
        /// </summary>
        private string GetDevType(byte bDevType)
        {
            string sDevType = string.Empty;

            int i = 0;

            foreach (T_ZN_DEVICE g in this._zndev)
            {
                if (bDevType == this._zndev[i].i32Type)
                {
                    sDevType = this._zndev[i].sDeviceType;
                    break;
                }
                i++;
            }

            // An empty result is treated as no match, so the number itself is shown instead.
            if (sDevType == string.Empty)
            {
                sDevType = bDevType.ToString();
            }

            return sDevType;
        }

        /// <summary>
        /// Returns sTxt with every occurrence of sChar removed; here it strips the NUL padding that
        /// fixed-size native buffers leave after the text, so "AB\0\0" becomes "AB".
        /// </summary>
        private string RemoveChars(string sTxt, string sChar)
        {
            string sRep = sTxt.ToString();

            // Replace already removes all occurrences in one pass; the loop only repeats while any
            // remain.
            while (sRep.Contains(sChar))
            {
                sRep = sRep.Replace(sChar, "");
            }

            return sRep;
        }

        private void EnableActionFields()
        {
            this.btnCancel.Enabled = true;
            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// OK and Cancel are disabled while a search runs, so the dialog cannot be accepted or
        /// dismissed by those buttons mid-scan.
        /// </summary>
        private void DisableActionFields()
        {
            this.btnCancel.Enabled = false;
            this.btnOK.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread, so the dialog does not respond to input until polling ends.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                uint ret;
                string sName;
                string sip;
                // These fixed-size buffers are filled by the native calls; the whole buffer is
                // decoded and the NULs are stripped afterwards.
                byte[] abip = new byte[20];
                byte[] abVer = new byte[20];
                byte[] abMac = new byte[30];
                byte[] abName = new byte[100];
                byte devType = 0;
                byte bIPMode = 0;
                int nPort = 0;

                this.ClearDevices();
                this.DisableActionFields();

                ret = ZN_SearchAll();

                // Polls 200 times with a 10 ms pause, so replies are collected for at least about
                // two seconds; each pass drains every reply queued so far.
                for (int retry = 0; retry < 200; retry++)
                {
                    // ZN_GetSearchDev returns 1 while another found device is available, writing
                    // its IP, version, MAC, type, IP mode and port into the buffers.
                    while (ZN_GetSearchDev(ref abip[0], ref abVer[0], ref abMac[0], ref devType, ref bIPMode, ref nPort) == 1)
                    {
                        if (devType == this.DEV_DS500 ||
                            devType == this.DEV_DS400 ||
                            devType == this.DEV_DS550)
                        {
                            // Text is decoded with the system default ANSI code page, matching the
                            // LPStr marshalling of the imports.
                            sName = this.RemoveChars(System.Text.Encoding.Default.GetString(abip), "\0");
                            ListViewItem item = listViewDevices.Items.Add(sName);
                            sip = System.Text.Encoding.Default.GetString(abip);
                            item.SubItems.Add(this.GetDevType(devType));
                            sName = this.RemoveChars(System.Text.Encoding.Default.GetString(abMac), "\0");
                            item.SubItems.Add(sName);
                            // abName is zeroed before each query so that a shorter name does not
                            // keep trailing bytes from the previous device.
                            for (int i = 0; i < abName.Length; i++)
                            {
                                abName[i] = 0;
                            }

                            // Reads the device's NAME setting into abName; the result code is not
                            // checked, so an unfilled buffer yields an empty name column.
                            ret = ZN_GetDevConfigTCP("NAME", ref abName[0]);

                            sName = this.RemoveChars(System.Text.Encoding.Default.GetString(abName), "\0");
                            item.SubItems.Add(sName);
                        }

                        ZN_ExitTCP();
                        // Clearing abip stops a shorter IP from inheriting trailing characters of
                        // the previous one.
                        Array.Clear(abip, 0, abip.Length);
                    }
                    System.Threading.Thread.Sleep(10);
                }
                // Reached only when polling finishes without an exception; otherwise the buttons
                // stay disabled and the exception propagates to the caller.
                this.EnableActionFields();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns whatever the IP text box holds, whether filled from a list click or typed by
        /// hand; callers read it after the dialog closes.
        /// </summary>
        public string GetSelectedDevice()
        {
            try
            {
                return this.txtIPAddress.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void AutoDetectDevice_Load(object sender, EventArgs e)
        {
            this.Icon = NAMING.ICON;
            // Starts a search as soon as the dialog opens; the handler ignores its sender and
            // args, so null is passed for both.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// A double-click accepts the dialog with OK; the IP box relies on the Click handler to
        /// have filled it for that row.
        /// </summary>
        private void listViewDevices_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void AutoDetectDevice_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists settings, including the window restore state bound to
            // AutoDetectDeviceWindowsRestoreState in InitializeComponent.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Keeps the IP box in step with the selection; when no row is selected the box is cleared,
        /// so GetSelectedDevice then returns an empty string.
        /// </summary>
        private void listViewDevices_Click(object sender, EventArgs e)
        {
            if (this.listViewDevices.SelectedItems.Count > 0)
            {
                this.txtIPAddress.Text = this.listViewDevices.SelectedItems[0].Text;
            }
            else
            {
                this.txtIPAddress.Text = string.Empty;
            }
        }
    }
}
