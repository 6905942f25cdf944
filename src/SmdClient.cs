/*
 * Connects over TCP to the host and port typed into the window, reads messages made of an 8-byte
 * header and a UTF-16 XML body on a pool task, and turns each one, by its topic, into changes to
 * the shared voting, session, participant and discussion state and to the lists bound to the
 * presentation forms. Work that touches controls is re-posted to the UI thread with BeginInvoke,
 * so the reader task and the System.Timers callbacks all end up on the same thread. The screen
 * buttons open one presentation form at a time, closing the others and placing the new one on a
 * second monitor when there is one. One-second timers refresh the form headers and count down the
 * voting time, each group's speech time and each speaker's remaining time. The connect click must
 * run first, because it creates the forms and data objects that the reader and the show methods
 * use, and the disconnect click sets the terminate event that ends the read loop.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Timers;
using LandeNia.Collections;
using LandeNia.TraceListeners.Data;
using LandeNia.Properties;

namespace LandeNia
{
    /// <summary>
    /// Description of SmdClient.
    /// </summary>
    public partial class SmdClient : Form
    {
        /// <summary>
        /// Constants
        /// </summary>
        private const string SpeechTimeFormatString = "{0:00}:{1:00}";
        /// <summary>
        /// Created in the constructor and given lambdas that add a line to the activity log or
        /// resize it. The read loop gives it one entry per received message, and the group speech
        /// update uses it to log a participant without a group.
        /// </summary>
        private ActivityLogUpdater activityLogUpdater;
        /// <summary>
        /// One-second timer started once the socket connects. Each tick runs SmdTimer_Tick, which
        /// refreshes the header clock on every presentation form reference that is not null.
        /// </summary>
        private System.Timers.Timer smdTimer;
        /// <summary>
        /// Initializing an integer constant with maximum value of long variable for Infinite Time
        /// </summary>
        private const long INFINITE_SPEECH_TIME = Int64.MaxValue;

        /// <summary>
        /// Initializing Variables for Storing Voting and Session Ids
        /// Created : OCT-26-2019
        /// </summary>
        int activeSessionId = -1, activeVotingId = -1;
		
		/// <summary>
        /// Initializing Timer
        /// Created : OCT-26-2019
        /// </summary>
        private DateTime votingLimitCurrentTime, groupSpeechCurrentTime;
        /// <summary>
        /// Group speech screen. It is recreated on connect and each time that screen is opened, and
        /// its binding source is pointed at groupSpeechTimeList.
        /// </summary>
        private GroupSpeechTimerForm groupSpeechTimerForm;
        /// <summary>
        /// Made only in the constructor and kept across connections. The first active-list or
        /// active-response-list message of a connection starts it and attaches
        /// GroupSpeechTimer_Tick, and a disconnect detaches that handler again.
        /// </summary>
        private System.Timers.Timer groupSpeechLimitTimer;
        /// <summary>
        /// One-second countdown for the open vote, replaced on each connect. VotingStarted (when
        /// time is left) and VotingResumed attach VotingTimer_Tick, and VotingStopped and
        /// VotingOnHold detach it.
        /// </summary>
        private System.Timers.Timer votingTimeLimitTimer;

        /// <summary>
        /// Initializing Binding Lists
        /// Created : OCT-28-2019
        /// </summary>
        private BindingList<Requests> requestlist = new BindingList<Requests>();
        /// <summary>
        /// Rows of the speakers grid on the microphone status form. Delegate rows are rebuilt from
        /// the discussion lists, while chairman and special-station rows are added and removed by
        /// seat id when seat messages arrive.
        /// </summary>
        private BindingList<Speaker> speakerList = new BindingList<Speaker>();
        /// <summary>
        /// One row per participant id for the individual results grid. AddOrUpdateInterimResults
        /// replaces a participant's row when a new result for that id arrives, and
        /// ClearPreviousResults and MeetingStopped empty the list.
        /// </summary>
        private BindingList<IndvResults> indvResultsDataSource = new BindingList<IndvResults>();
        /// <summary>
        /// One entry per group of the started session. Each entry holds the group's remaining
        /// speech time in ms, its count of speakers with a live microphone and its stopwatch state,
        /// and GroupSpeechTimer_Tick counts these entries down.
        /// </summary>
        private BindingList<Groups> groupSpeechTimeList = new BindingList<Groups>();

        /// <summary>
        /// Object variables
        /// </summary>
        private object mainLock;
        private object microPhoneStatusLock;

        /// <summary>
        /// Microphone Status Timer
        /// </summary>
        private System.Timers.Timer microphoneStatusTimer;
        /// <summary>
        /// Reference time for MicrophoneStatusTimer_Tick. Each tick subtracts the time elapsed
        /// since this value from the running speakers and then sets it to now.
        /// </summary>
        private DateTime microphoneStatusCurrentTime;

        /// <summary>
        /// Filled by FindScreens just before a presentation form opens. With more than one entry,
        /// the form is moved to the top-left of the working area of entry 1; otherwise the form's
        /// own start position applies.
        /// </summary>
        private Screen[] resultDisplayScreen;

        /// <summary>
        /// Variables for Speech Time Calculations
        /// </summary>
        private TimeSpan RemainingTime = new TimeSpan();
        /// <summary>
        /// Scratch "mm:ss" text, like RemainingTime above, shared by the speaker update methods.
        /// Both are fields, so they only ever hold the last value formatted.
        /// </summary>
        private string DisplayTime = string.Empty;

        /// <summary>
        /// Data Tables for Storing Speakers
        /// </summary>
        private DataTable dtSpeakers = new DataTable();
        private DataTable dtRequests = new DataTable();

        /// <summary>
        /// Integer variable to store count of number of vote cast currently
        /// Created : NOV-04-2019
        /// </summary>
        int interMediateResults = -1;
		
		
        /// <summary>
        /// The Copy item of the activity log's context menu. Its click copies the text of the
        /// selected log lines to the clipboard.
        /// </summary>
        private MenuItem miCopy;
        /// <summary>
        /// Screen that lists attendance from particiapantInfo. It is reloaded after each
        /// participant update and after MeetingStarted empties the attendance details.
        /// </summary>
        private AttendanceRegistrationForm attendanceRegistration;
        /// <summary>
        /// Participant details which are going to be displayed in the attendance registraion in a format
        /// Registered participants, Non-Registered Participants, Speakers Requests
        /// Created : APR-08-2020
        /// </summary>
        private SMDParticipantData particiapantInfo;
        /// <summary>
        /// Microphone status form. Its microphoneStatusLock object is the lock that the
        /// speaker-list updates take, and its speaker and request binding sources point at
        /// speakerList and requestlist.
        /// </summary>
        private MicrophoneStatusForm microPhoneStatus;
        /// <summary>
        /// Last discussion lists received: active, request, special equipment, active response and
        /// response. Each list is replaced only when an incoming discussion message carries it, so
        /// a list missing from a message keeps its older value.
        /// </summary>
        private SMDDiscussionData discussionData;
        /// <summary>
        /// Agenda screen. It is loaded from session on SessionStarted and on SessionDataUpdated for
        /// the active session, and reset to its default on SessionStopped and MeetingStopped.
        /// </summary>
        private AgendaForm currentAgenda;
        /// <summary>
        /// Session data last received for the active session id; the agenda screen reads it.
        /// </summary>
        private SMDSessionData session;
        /// <summary>
        /// The vote currently shown: its metadata, answers, individual results and total results.
        /// It is replaced by an empty object on voting, session and meeting start and set to null
        /// on disconnect, and the three result forms read from it.
        /// </summary>
        private SMDVotingData votingResults;
        /// <summary>
        /// Individual results screen. It is created on connect, disposed and rebuilt when its
        /// screen is opened, and disposed and set to null on disconnect.
        /// </summary>
        private IndividualResults indvVotingResults;
        /// <summary>
        /// Group results screen. The reader updates it with interim and final results, and it is
        /// rebuilt when its screen is opened.
        /// </summary>
        private GroupResultsForm groupResults;
        /// <summary>
        /// Total results screen; it is rebuilt each time its screen is opened, whether or not the
        /// vote has stopped.
        /// </summary>
        private TotalVotingResultsForm totalResults;

        /// <summary>
        /// Initializing and Initializing flags
        /// </summary>
        private bool connectionStatus = false;
        /// <summary>
        /// Stop signal for the read loop, which checks it every 20 ms. It is set by the disconnect
        /// click, by SystemStopped and by closing the window, and reset by the connect click.
        /// </summary>
        private ManualResetEvent terminate = new ManualResetEvent(false);
        /// <summary>
        /// True after VotingStopped or MeetingStopped and false again on VotingStarted. While it is
        /// true, interim results are ignored, and the individual and group screens are rebuilt from
        /// votingResults when opened.
        /// </summary>
        private bool votingStopped = false;
        /// <summary>
        /// Set by VotingOnHold; in that case it is passed to the total results form as that form's
        /// stopped flag.
        /// </summary>
        private bool votingHold = false;
        /// <summary>
        /// Container that Dispose, in the designer part of this class, disposes.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializing delegate functions
        /// </summary>
        private delegate void EnableDisbleControls(ToolStripMenuItem c, bool b);
        /// <summary>
        /// Delegate types for BeginInvoke. Each method that must touch controls re-posts itself
        /// through the matching delegate with its own arguments and then returns.
        /// </summary>
        private delegate void ChangeVisibilityOfDataGridViewDelegate(DataGridView gridControl, bool isVisible);
        private delegate void DisplayStringInvoker(String log);
        private delegate void ShowFormDelegate();
        private delegate void AddChairmanToSpeakerTableDelegate(SeatActivity seatActivity);
        private delegate void UpdateMicrophoneSpeakerDataTableDelegate(EnumActivityType activityType, bool IsActive);
        private delegate void UpdateMicrophoneStatusInSpeakersTableDelegate(ParticipantActivity particpantActivity);
        private delegate void UpdateMicrophoneStatusInSpeakersTableForSeatDelegate(int seatId, bool micStatus, int remTime);
        private delegate void UpdateGroupSpeechTimeListOnSessionStartDelegate(SessionActivity sessionActivity);
        private delegate void UpdateGroupSpeechListOnSeatActivityMicOnOffDelagte(SeatActivity seatActivity);
        private delegate void UpdateMicrophoneRequestListDelegate(bool IsResponse);
        private delegate void RemoveChairmanMicStatusDelegate(int seatId);
        private delegate void UpdateChairmantoSpeakerDataTableDelegate();
        private delegate void ClearSpeakersListDelegate();
        private delegate void ClearRequestListDelegate();
        private delegate void ClearGroupSpeechTimeListDelegate();
        /// <summary>
        /// The public delegates match the public methods ClearPreviousResults,
        /// UpdatedDataSourceForIndvResults and AddOrUpdateInterimResults, which re-post themselves
        /// to the UI thread the same way.
        /// </summary>
        public delegate void ClearPreviousResultsDelegate();
        public delegate void UpdatedDataSourceForIndvResultsDelegate();
        public delegate void AddOrUpdateInterimResultsDelegate(SMDVotingData votingIndvResults);
        private delegate void ClearIndvResultsDataSourceDelegate();

        /// <summary>
        /// XML Deserialize method
        /// Created : SEP-25-2019
        /// </summary>
        /// 

        #region DeserailizeObject
        public T DeserializeObject<T>(string xml)
        {
            // A new serializer for T is built on every call. T must be a type that XmlSerializer
            // can handle, with a public parameterless constructor.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The message text is encoded to UTF-8 bytes, and the reader parses these bytes rather
            // than the string.
            MemoryStream memStream = new MemoryStream(StringToUTF8ByteArray(xml));
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // A DOCTYPE makes the reader throw. Inside the read loop, that exception reaches the
            // outer catch, which logs it and ends the connection.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            // With no resolver set, no external entity or document is fetched while reading.
            readerSettings.XmlResolver = null;
            XmlReader xmlReader = XmlReader.Create(memStream, readerSettings);
            // A root element that does not fit T makes Deserialize throw InvalidOperationException
            // instead of returning null.
            return (T)serializer.Deserialize(xmlReader);
        }
        #endregion

        /// <summary>
        /// Method which creates a new thread for communcation between QUANERA-SW Client and Demonstrator
        /// Created : OCT-01-2019
        /// </summary>
        /// 

        #region ConnectButton_Click
        private void connectButton_Click(object sender, EventArgs e)
        {
            // false means this click connects and true means it disconnects. The flag becomes true
            // only on the reader task, once the socket has connected, and never here.
            if (!connectionStatus)
            {
                // Clears a stop signal left by an earlier disconnect. If it were still set, the
                // new read loop would end on its first 20 ms wait.
                terminate.Reset();
                // Each connection gets new data holders and forms, and the three result forms all
                // start from this same votingResults object.
                votingResults = new SMDVotingData();
                session = new SMDSessionData();
                discussionData = new SMDDiscussionData();
                particiapantInfo = new SMDParticipantData();
                indvVotingResults = new IndividualResults(votingResults);
                groupResults = new GroupResultsForm(votingResults);
                totalResults = new TotalVotingResultsForm(votingResults);
                microPhoneStatus = new MicrophoneStatusForm();
                currentAgenda = new AgendaForm();
                attendanceRegistration = new AttendanceRegistrationForm();
                groupSpeechTimerForm = new GroupSpeechTimerForm();
                // New timers replace those made by the constructor or by the last connection; only
                // groupSpeechLimitTimer is kept.
                microphoneStatusTimer = new System.Timers.Timer();
                smdTimer = new System.Timers.Timer();
                votingTimeLimitTimer = new System.Timers.Timer();
                // Starts the reader on a pool task. The reader reads the host and port boxes
                // itself and reports success by setting connectionStatus.
                Task.Factory.StartNew(() => { CommunicationThreadStart(); });
                microPhoneStatusLock = new object();
                mainLock = new object();

                // Keeps the individual results button in step when this form closes by some other
                // route.
                indvVotingResults.FormClosing += new FormClosingEventHandler(indvVotingResults_FormClosing);

                //For Microphone Status Data Grid View
                microPhoneStatus.speakerBindingSource.DataSource = speakerList;
                // Binding the form's sources to the shared lists lets row changes in those lists
                // reach the form's grids.
                microPhoneStatus.requestsBindingSource.DataSource = requestlist;

            }
            else
            {
                /// Setting Terminator To True : Created OCT-01-2019
                terminate.Set();
                // Cleared here straight away, so UpdateUserInterfaceState takes its disconnected
                // branch now instead of waiting for the reader to leave its loop.
                connectionStatus = false;
                // Switches the window to its disconnected look, empties the bound lists and closes
                // every screen.
                UpdateUserInterfaceState();
                // Each timer is detached, stopped and disposed. Removing a newly made delegate
                // instance works because delegates compare equal by target and method.
                smdTimer.Elapsed -= new ElapsedEventHandler(SmdTimer_Tick);
                smdTimer.Stop();
                smdTimer.Dispose();
                microphoneStatusTimer.Elapsed -= new ElapsedEventHandler(MicrophoneStatusTimer_Tick);
                microphoneStatusTimer.Stop();
                microphoneStatusTimer.Dispose();
                votingTimeLimitTimer.Elapsed -= new ElapsedEventHandler(VotingTimer_Tick);
                votingTimeLimitTimer.Stop();
                votingTimeLimitTimer.Dispose();
                // Unchecking each button runs its handler, which closes that button's form when
                // one exists.
                radioBtnAgenda.Checked = false;
                radioBtnAttendanceRegn.Checked = false;
                radioBtnGroupResults.Checked = false;
                radioBtnSpeakers.Checked = false;
                radioBtnTotalResults.Checked = false;
                radioBtnIndvResults.Checked = false;
            }
        }
        #endregion

        /**
         * Constructor which sets up the timers, the copy context menu of the activity log and the port number
         * Created : OCT-01-2019
         */
        #region SmdClient Contructor Method
        public SmdClient()
        {
            // Builds the controls declared in the designer part.
            InitializeComponent();
            // The timers exist from the start, so code that stops or detaches them never finds a
            // null timer, even before any connection.
            microphoneStatusTimer = new System.Timers.Timer();
            votingTimeLimitTimer = new System.Timers.Timer();
            groupSpeechLimitTimer = new System.Timers.Timer();
            smdTimer = new System.Timers.Timer();
            connectionStatus = false;

            // Created on 22/Nov/2019
            ContextMenu contextMenu = new ContextMenu();
            // Right-click menu for the activity log with a single Copy item.
            miCopy = new MenuItem();
            miCopy.Text = "Copy";
            miCopy.Click += new EventHandler(OnCopyClick);
            contextMenu.MenuItems.Add(miCopy);
            activityLogListView.ContextMenu = contextMenu;
            ShowInTaskbar = true;
            // Receives the log lines from the read loop.
            this.activityLogUpdater = new ActivityLogUpdater();
            // The port box starts with the saved port. The reader saves the box's value only after
            // a successful connection on a port that differs from the saved one.
            textBoxPortNumber.Text = Settings.Default.SMDPort.ToString();
        }
        #endregion

        /// <summary>
        /// On Right Click Copy option in Activity Log
        /// Created : NOV-22-2019
        /// </summary>
        #region OnCopyClick
        private void OnCopyClick(object sender, EventArgs e)
        {
            // Joins the text of the selected log lines, one per line.
            StringBuilder logListActivity = new StringBuilder();
            // With nothing selected, the clipboard is left as it was.
            if (activityLogListView.SelectedItems.Count > 0)
            {
                foreach (ListViewItem listActivity in activityLogListView.SelectedItems)
                {
                    logListActivity.AppendLine(listActivity.Text);
                }
                // The clipboard is emptied first and then set to the joined text.
                Clipboard.Clear();
                Clipboard.SetText(logListActivity.ToString());
            }
        }
        #endregion

        #region UpdateUserInterfaceState
        private void UpdateUserInterfaceState()
        {
            // Returns once the window is disposed, because the reader and its finally block can
            // still call here while the window is closing.
            if (!this.IsDisposed)
            {

                // Called from the reader task as well as from the UI thread. Off the UI thread it
                // re-posts itself and returns at once.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)UpdateUserInterfaceState);
                    return;
                }
                // connectionStatus is read when the posted call runs, not when it was posted, so a
                // change in between decides which branch runs.
                if (connectionStatus)
                {
                    // Connected: the old log is emptied, the columns are fitted and the host and
                    // port boxes are locked.
                    activityLogListView.Items.Clear();
                    connectButton.Text = "Disconnect";
                    foreach (ColumnHeader columnHeader in activityLogListView.Columns)
                    {
                        // A width of -1 sizes each column to its longest item; the first column is
                        // then stretched to the list width less 5 pixels.
                        columnHeader.Width = -1;
                    }
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    activityLogListView.Items.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection established");
                    textBoxIpAddress.Enabled = false;
                    textBoxPortNumber.Enabled = false;
                }
                else
                {
                    // Disconnected: the result and list state of the old connection is dropped and
                    // the host and port boxes are enabled again.
                    connectButton.Text = "Connect";
                    activityLogListView.Items.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection Closed");
                    activityLogListView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;

                    // The individual results form is disposed and dropped here; the other forms
                    // are only closed, by CloseAllScreens below.
                    if (indvVotingResults != null)
                    {
                        indvVotingResults.Dispose();
                        indvVotingResults = null;
                    }

                    if (votingResults != null)
                    {
                        votingResults = null;
                    }
                    textBoxIpAddress.Enabled = true;
                    textBoxPortNumber.Enabled = true;
                    // The lists behind the grids are emptied, so a new connection starts with none
                    // of the old rows.
                    ClearRequestList();
                    ClearSpeakersList();
                    ClearGroupSpeechTimes();
                    ClearIndvResultsDataSource();
                    // CloseAllScreens also unchecks every screen button.
                    CloseAllScreens();
                    // The clocks of the old connection stop with it. The next connection starts
                    // them again.
                    smdTimer.Stop();
                    votingTimeLimitTimer.Stop();
                    // Detaches MicrophoneStatusTimer_Tick from Oscillator.OneHzTick, where the
                    // first active-list message of the connection attached it.
                    Oscillator.OneHzTick -= new EventHandler(MicrophoneStatusTimer_Tick);
                    // Only the handler is detached here; the next connection's first active-list
                    // message attaches it to the same timer again.
                    groupSpeechLimitTimer.Elapsed -= new ElapsedEventHandler(GroupSpeechTimer_Tick);
                }
            }
        }
        #endregion

        /// <summary>
        /// Method which handles the Socket Communication between QUANERA SW Client and Demonstratore
        /// Created : OCT-02-2019
        /// </summary>

        #region CommunicationThreadStart
        /// 
        private void CommunicationThreadStart()
        {
            // Body of the reader task for one connection: resolve the host, connect, read messages
            // until terminate is set or an error occurs, and close the socket in finally.
            String receivedString = "";
            // IPv4 TCP socket, which is why only IPv4 addresses are taken from the host lookup
            // below.
            Socket conn = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            IPAddress ipAddress = null;
            bool ipAddressPresent = false;
            try
            {
                /// Resolving the Host Name to IPv4 Address if Host name entered exists
                /// Created On : OCT-26-2019
                foreach (IPAddress address in Dns.GetHostAddresses(textBoxIpAddress.Text))
                {
                    // The first IPv4 address from the lookup is used and IPv6 addresses are
                    // skipped. When the box holds an IP address, the lookup returns that same
                    // address.
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipAddress = address;
                        ipAddressPresent = true;
                        break;
                    }
                }

                /// Validating if Host is a valid IP4 Address and running the communcation thread
                if (ipAddressPresent == true)
                {
                    /// Converting Port Number Text in Form To Int
                    /// Created on : OCT-26-2019
                    ushort portId = ushort.Parse(textBoxPortNumber.Text);
                    // The port was parsed just above. Text that is not a whole number from 0 to
                    // 65535 throws there, and the outer catch logs the exception.
                    IPEndPoint endPt = new IPEndPoint(ipAddress, portId);
                    // A refused or failed connect is logged and leaves connectionStatus false, so
                    // the task skips the loop and ends through finally.
                    bool connected = true;
                    try
                    {
                        conn.Connect(endPt);
                    }
                    catch (SocketException ex)
                    {
                        connected = false;
                        DisplayString(ex.Message);
                    }
                    // Makes the result visible to the UI thread and the timers; the connect click
                    // reads this flag to choose between connecting and disconnecting.
                    connectionStatus = connected;
                    if (connectionStatus)
                    {
                        // A port that differs from the saved setting is stored only once a
                        // connection on that port has succeeded.
                        if (textBoxPortNumber.Text != Settings.Default.SMDPort.ToString())
                        {
                            Settings.Default.SMDPort = ushort.Parse(textBoxPortNumber.Text);
                            Settings.Default.Save();
                        }
                        // Header clock for the presentation forms, ticking once per second.
                        smdTimer.Interval = 1000;
                        smdTimer.Start();
                        smdTimer.Elapsed += new ElapsedEventHandler(SmdTimer_Tick);
                        // Switches the window to its connected look on the UI thread.
                        UpdateUserInterfaceState();
                        // Number of messages read on this connection.
                        int count = 0;
                        // Waits up to 20 ms for terminate on each pass. WaitOne returns true as
                        // soon as terminate is set, which ends the loop; otherwise the socket is
                        // checked for a header.
                        while (!terminate.WaitOne(20, false))
                        {
                            // Each message is an 8-byte header followed by a body. The header
                            // holds a 4-byte topic and a 4-byte body length in bytes. The header
                            // is read once all 8 of its bytes are buffered, so a message with an
                            // empty body is handled as soon as it arrives.
                            if (conn.Available >= 8)
                            {
                                byte[] lb = new byte[8];
                                // Available is at least 8, so the whole header is already in the
                                // socket buffer and this single Receive fills lb.
                                int rcv = conn.Receive(lb, 8, SocketFlags.None);
                                // Both header fields are decoded by BitConverter in the machine's
                                // byte order, which puts the lowest byte first on little-endian
                                // machines.
                                EnumTopic topic = (EnumTopic)BitConverter.ToInt32(lb, 0);
                                int len = BitConverter.ToInt32(lb, 4);
                                // A negative length throws. The outer catch logs it, and finally
                                // closes the socket and resets the window, so one bad header ends
                                // the connection.
                                if (len < 0)
                                {
                                    throw new InvalidDataException("Invalid message length received: " + len);
                                }
                                // The chunk buffer is no larger than the body or the socket's
                                // receive buffer. For example, a 20000-byte body with an 8192-byte
                                // receive buffer is read in chunks of at most 8192 bytes. A length
                                // of 0 gives an empty buffer and skips the loop.
                                byte[] lbuff = new byte[Math.Min(len, conn.ReceiveBufferSize)];
                                MemoryStream outStream = new MemoryStream();
                                int pos = 0;
                                // Receive blocks until some data arrives. Asking for no more than
                                // what is left of this body leaves the next message's header in
                                // the socket.
                                while (pos < len)
                                {
                                    rcv = conn.Receive(lbuff, Math.Min(lbuff.Length, len - pos), SocketFlags.None);
                                    // Zero bytes means the peer closed the connection partway
                                    // through a body. It is raised as a reset so that the socket
                                    // catch logs it.
                                    if (rcv == 0)
                                    {
                                        throw new SocketException((int)SocketError.ConnectionReset);
                                    }
                                    outStream.Write(lbuff, 0, rcv);
                                    pos += rcv;
                                }
                                // The body is UTF-16 little-endian text. GetBuffer can return more
                                // bytes than were written, so only the first Length bytes are
                                // decoded.
                                receivedString = Encoding.Unicode.GetString(outStream.GetBuffer(), 0, (int)outStream.Length);
                                // The text is held in a StringBuilder captured by the log lambda
                                // below, and each topic deserializes strbld.ToString().
                                StringBuilder strbld = new StringBuilder();
                                strbld.Append(receivedString);
                                count++;
                                // Every message is logged with date and time before its topic is
                                // handled, whatever that topic is.
                                this.activityLogUpdater.ReportActivity(() => activityLogListView.Items.Add("\n" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : " + strbld));

                                /// Switch Case with Respect to Topics Received
                                /// Created : OCT-01-2019
                                switch (topic)
                                {
                                    // These topics are logged above but change nothing else.
                                    case EnumTopic.Interpretation:
                                        break;
                                    case EnumTopic.ServiceCall:
                                        break;
                                    case EnumTopic.Booth:
                                        break;
                                    case EnumTopic.Desk:
                                        break;
                                    case EnumTopic.TestSystem:
                                        break;
                                    // Participant messages update attendance and the speaker row
                                    // for the participant's seat.
                                    case EnumTopic.Participant:
                                        #region Attendance Registration

                                        /// Deserailizing XMl to an Object, Calling and Passing to Function Points
                                        /// Created : OCT-03-2019
                                        ParticipantActivity partActivity = DeserializeObject<ParticipantActivity>(strbld.ToString());

                                        /// If Participants Updated and Particpants, Seat & ParticipantDta Objects are Not Null
                                        /// Added as a part Microphone Status : OCT-21-2019
                                        if (partActivity.Type == EnumActivityType.ParticipantUpdated && partActivity != null && partActivity.Participant != null)
                                        {
                                            /// Function Point to Add the Participant Array with the array Created before the start of the Voting Session
                                            /// Created : OCT-21-2019
                                            particiapantInfo.AddRowtoParticipantAttendanceDetails(partActivity.Participant);

                                            /// Function point to Update a Particular Form's Datatable.
                                            /// Created : OCT-21-2019
                                            attendanceRegistration.LoadAttendanceRegistratioData(particiapantInfo);

                                            // Speaker rows are matched by seat id, so a
                                            // participant without a seat or without data cannot
                                            // update one.
                                            if (partActivity.Participant.Seat != null && partActivity.Participant.ParticipantData != null)
                                            {
                                                // Refreshes the name, time text and running state of
                                                // every row for this participant's seat.
                                                UpdateMicrophoneStatusInSpeakersTable(partActivity);
                                            }
                                        }
                                        #endregion

                                        #region Microphone Status

                                        /// Updated Microphone Status as a part of New SMD Integration
                                        /// Created : OCT-17-2019
                                        /// Updated Substantially and optimized on OCT-21-2019

                                        /// Refreshing the Form with new values
                                        if (microPhoneStatus != null)
                                        {
                                            // The microphone form is reloaded after every
                                            // participant message, whether or not a participant
                                            // was updated.
                                            microPhoneStatus.LoadMicrophoneStatusData(discussionData);
                                        }
                                        #endregion
                                        break;
                                    // Voting messages drive the three result forms; each kind
                                    // below is chosen by the activity type.
                                    case EnumTopic.Voting:
                                        ///Created : OCT-10-2019
                                        #region Deserialize the SmdSyncActivity for Voting
                                        VotingActivity smdSyncActVoting = DeserializeObject<VotingActivity>(strbld.ToString());
                                        // A message that deserializes to null changes nothing.
                                        if (smdSyncActVoting != null)
                                        {

                                            /// Async Function Call to start a Thread to update Intermediate Results on each Vote Cast
                                            #region Voting Started
                                            if (smdSyncActVoting.Type == EnumActivityType.VotingStarted && smdSyncActVoting.Voting.VotingData != null)
                                            {
                                                /// Creation : OCT-10-2019
                                                if (smdSyncActVoting.Voting.VotingData.RemainingVotingTime >= 1)
                                                {
                                                    // The countdown starts only when the server gives at
                                                    // least one second; 0 or less leaves the timer
                                                    // untouched.
                                                    votingTimeLimitTimer.Interval = 1000;
                                                    votingTimeLimitTimer.Start();
                                                    // Reference time for VotingTimer_Tick, which moves
                                                    // it forward by the whole seconds it counts.
                                                    votingLimitCurrentTime = System.DateTime.Now;
                                                    // Attached here. VotingStopped and VotingOnHold
                                                    // detach it, and VotingResumed attaches it again.
                                                    votingTimeLimitTimer.Elapsed += new ElapsedEventHandler(VotingTimer_Tick);

                                                }

                                                /// Creation : OCT-14-2019
                                                activeVotingId = smdSyncActVoting.Voting.Id;
                                                // A new vote clears the stopped flag so that interim
                                                // results are taken again. The vote id stored just
                                                // above gates later VotingDataUpdated messages.
                                                votingStopped = false;
                                                // A fresh voting object for this vote; the calls
                                                // below point the forms at it.
                                                votingResults = new SMDVotingData();
                                                votingResults.VotingData = smdSyncActVoting.Voting.VotingData;
                                                // Empties the individual rows; from here the call is
                                                // re-posted to the UI thread.
                                                ClearPreviousResults();
                                                indvVotingResults.UpdateStaticData(votingResults);
                                                groupResults.UpdateHeaderData(votingResults);
                                                groupResults.ClearPreviousResults();
                                                totalResults.UpdateHeaderData(votingResults);

                                                /// Intermediate Results Added on VotingStart To Respective Forms
                                                /// Addded : OCT-14-2019
                                                /// For Individual Voting Results
                                                if (smdSyncActVoting.Voting.Answers != null && smdSyncActVoting.Voting.Answers.Count > 0)
                                                {
                                                    // AddOrUpdateInterimResults looks each answer id up
                                                    // in this list to find the text shown in that row.
                                                    votingResults.Answers = smdSyncActVoting.Voting.Answers;
                                                    /// Function Point to Clear any Previous Votings and Results
                                                    /// Created : OCT-27-2019
                                                    ClearPreviousResults();
                                                    /// Function Point to frame intermediate results table for Group Voting Deskwized
                                                    /// Created : NOV-15-2019
                                                    groupResults.CreateDtIntermediateTable();

                                                    /// Function Point to Clear any Previous Votings and Results for Total Result
                                                    /// Created : OCT-28-2019
                                                    totalResults.LoadVotingDataOnVotingStart(votingResults, votingStopped, 0);

                                                    indvVotingResults.UpdateStaticData(votingResults);
                                                }
                                            #endregion
                                            }
                                            #region Voting Interim Result
                                            else if (smdSyncActVoting.Type == EnumActivityType.VotingInterimResult)
                                            {
                                                /// Created : OCT-14-2019
                                                if (!votingStopped)
                                                {
                                                    // Interim results replace both the individual and
                                                    // the total results of the vote as they arrive.
                                                    votingResults.IndividualResults = smdSyncActVoting.Voting.VotingResults.IndividualResults;
                                                    votingResults.TotalResults = smdSyncActVoting.Voting.VotingResults.VotingTotalResults;

                                                    // When there is no individual results form, the
                                                    // message is taken but no screen is updated.
                                                    if (indvVotingResults != null)
                                                    {
                                                        // Without the vote's metadata, the message is only
                                                        // logged.
                                                        if (votingResults.VotingData != null)
                                                        {
                                                            /// Added and Updated : NOV-04-2019
                                                            /// Update Data Sources in respective grid views on intermediate votes received

                                                            /// Method for Interim Results in TotalView
                                                            /// Added : NOV-04-2019
                                                            Task.Factory.StartNew(() => {
                                                                // The screens are updated on separate pool tasks, so
                                                                // the order in which they change is not fixed.
                                                                Task.Factory.StartNew(() => {
                                                                    // Fills the individual rows on the UI thread, then
                                                                    // loads the form and rebinds its grid.
                                                                    AddOrUpdateInterimResults(votingResults);
                                                                    indvVotingResults.LoadVotingData(votingResults, false);
                                                                    UpdatedDataSourceForIndvResults();
                                                                });
                                                                // The group form takes the same interim figures on
                                                                // its own task.
                                                                Task.Factory.StartNew(() => {
                                                                    groupResults.AddOrUpdateInterimResults(votingResults);
                                                                    groupResults.LoadVotingData(votingResults, false);
                                                                });
                                                                // The total form gets the counter as it stands when
                                                                // this task runs; the increment below may happen
                                                                // before or after that.
                                                                Task.Factory.StartNew(() => totalResults.LoadVotingData(votingResults, votingStopped, interMediateResults));
                                                                // Counts interim messages starting from -1, so the
                                                                // first interim result makes it 0. VotingStopped and
                                                                // VotingOnHold overwrite it with the number of
                                                                // individual results.
                                                                Interlocked.Increment(ref interMediateResults);
                                                            });
                                                        }
                                                        else
                                                        {
                                                            DisplayString("\n" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Voting Interim Result Activity: Voting metadata not available");
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion
                                            #region Voting Stopped
                                            else if (smdSyncActVoting.Type == EnumActivityType.VotingStopped)
                                            {
                                                // From here on, interim results are ignored, so a
                                                // late one cannot overwrite the final figures.
                                                votingStopped = true;
                                                // The handler is detached as on hold, so the next
                                                // VotingStarted attaches only one.
                                                votingTimeLimitTimer.Elapsed -= new ElapsedEventHandler(VotingTimer_Tick);
                                                votingTimeLimitTimer.Stop();
                                                // The message's individual results replace the
                                                // stored ones only when there is at least one
                                                // result; an empty list keeps the last interim
                                                // figures.
                                                if (smdSyncActVoting.Voting.VotingResults != null && smdSyncActVoting.Voting.VotingResults.IndividualResults != null
                                                    && smdSyncActVoting.Voting.VotingResults.IndividualResults.Count > 0)
                                                {
                                                    votingResults.IndividualResults = smdSyncActVoting.Voting.VotingResults.IndividualResults;
                                                }
                                                // Totals are taken only when they contain at least
                                                // one answer result, for the same reason.
                                                if (smdSyncActVoting.Voting.VotingResults != null && smdSyncActVoting.Voting.VotingResults.VotingTotalResults != null
                                                    && smdSyncActVoting.Voting.VotingResults.VotingTotalResults.VotingAnswerResults.Count > 0)
                                                {
                                                    votingResults.TotalResults = smdSyncActVoting.Voting.VotingResults.VotingTotalResults;
                                                }
                                                if (votingResults != null)
                                                {
                                                    if (votingResults.VotingData != null)
                                                    {
                                                        // The individual rows are updated first, re-posted
                                                        // to the UI thread, before the forms are given the
                                                        // final state.
                                                        AddOrUpdateInterimResults(votingResults);
                                                        // The remaining time is forced to 0 so that every
                                                        // screen shows the vote as ended.
                                                        votingResults.VotingData.RemainingVotingTime = 0;
                                                        indvVotingResults.UpdateRemainingVotingTime(votingResults.VotingData.RemainingVotingTime);
                                                        totalResults.UpdateRemainingVotingTime(votingResults);
                                                        groupResults.UpdateRemainingVotingTime(votingResults);
                                                        // Loaded with votingStopped set to true, so the
                                                        // forms show final results.
                                                        indvVotingResults.LoadVotingData(votingResults, votingStopped);
                                                        UpdatedDataSourceForIndvResults();
                                                        groupResults.LoadVotingData(votingResults, votingStopped);
                                                        if (votingResults.IndividualResults != null)
                                                        {
                                                            // The total form now counts individual results
                                                            // instead of interim messages; for example, 12
                                                            // results give a count of 12.
                                                            interMediateResults = votingResults.IndividualResults.Count;
                                                        }
                                                        totalResults.LoadVotingData(votingResults, votingStopped, interMediateResults);
                                                    }
                                                    else
                                                    {
                                                        DisplayString("\n" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Voting Stopped Activity: Voting metadata not available");
                                                    }
                                                }
                                            }
                                            #endregion
                                            #region Voting On Hold
                                            else if (smdSyncActVoting.Type == EnumActivityType.VotingOnHold)
                                            {
                                                // On hold, the countdown is detached and stopped as
                                                // it is for a stop, but votingStopped stays false,
                                                // so later interim results are still taken.
                                                votingHold = true;
                                                votingTimeLimitTimer.Elapsed -= new ElapsedEventHandler(VotingTimer_Tick);
                                                votingTimeLimitTimer.Stop();
                                                if (smdSyncActVoting.Voting.VotingResults != null && smdSyncActVoting.Voting.VotingResults.IndividualResults != null
                                                    && smdSyncActVoting.Voting.VotingResults.IndividualResults.Count > 0)
                                                {
                                                    votingResults.IndividualResults = smdSyncActVoting.Voting.VotingResults.IndividualResults;
                                                }
                                                if (smdSyncActVoting.Voting.VotingResults != null && smdSyncActVoting.Voting.VotingResults.VotingTotalResults != null
                                                    && smdSyncActVoting.Voting.VotingResults.VotingTotalResults.VotingAnswerResults.Count > 0)
                                                {
                                                    votingResults.TotalResults = smdSyncActVoting.Voting.VotingResults.VotingTotalResults;
                                                }
                                                if (votingResults != null)
                                                {
                                                    if (votingResults.VotingData != null)
                                                    {
                                                        AddOrUpdateInterimResults(votingResults);
                                                        // Unlike on a stop, the group form also gets its
                                                        // interim rows updated here.
                                                        groupResults.AddOrUpdateInterimResults(votingResults);
                                                        votingResults.VotingData.RemainingVotingTime = 0;
                                                        indvVotingResults.UpdateRemainingVotingTime(votingResults.VotingData.RemainingVotingTime);
                                                        totalResults.UpdateRemainingVotingTime(votingResults);
                                                        groupResults.UpdateRemainingVotingTime(votingResults);
                                                        // The individual form is loaded as not stopped,
                                                        // while the total form gets votingHold, which is
                                                        // true here.
                                                        indvVotingResults.LoadVotingData(votingResults, false);
                                                        UpdatedDataSourceForIndvResults();
                                                        groupResults.LoadVotingData(votingResults, votingStopped);
                                                        if (votingResults.IndividualResults != null)
                                                        {
                                                            interMediateResults = votingResults.IndividualResults.Count;
                                                        }
                                                        totalResults.LoadVotingData(votingResults, votingHold, interMediateResults);
                                                    }
                                                    else
                                                    {
                                                        DisplayString("\n" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Voting OnHold Activity: Voting metadata not available");
                                                    }
                                                }
                                            }
                                            #endregion
                                            #region Voting Resumed
                                            else if (smdSyncActVoting.Type == EnumActivityType.VotingResumed)
                                            {
                                                // Needs the current vote's metadata. The remaining
                                                // time comes from the message, and the countdown
                                                // restarts from now.
                                                if (votingResults != null && votingResults.VotingData != null)
                                                {
                                                    votingResults.VotingData.RemainingVotingTime = smdSyncActVoting.Voting.VotingData.RemainingVotingTime;
                                                    votingLimitCurrentTime = System.DateTime.Now;
                                                    // Reattaches the handler that the hold detached.
                                                    votingTimeLimitTimer.Elapsed += new ElapsedEventHandler(VotingTimer_Tick);
                                                    votingTimeLimitTimer.Start();
                                                }
                                                else
                                                {
                                                    DisplayString("\n" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Voting Resumed Activity: Voting metadata not available");
                                                }
                                            }
                                            #endregion
                                            #region Voting Data Updated
                                            else if (smdSyncActVoting.Type == EnumActivityType.VotingDataUpdated)
                                            {
                                                if (votingResults != null && votingResults.VotingData != null)
                                                {
                                                    // An update for a different vote id is ignored.
                                                    if (activeVotingId == smdSyncActVoting.Voting.Id)
                                                    {
                                                        // Only the metadata is replaced; the answers and
                                                        // results gathered so far are kept.
                                                        votingResults.VotingData = smdSyncActVoting.Voting.VotingData;
                                                        indvVotingResults.UpdateStaticData(votingResults);
                                                        groupResults.UpdateHeaderData(votingResults);
                                                        totalResults.UpdateHeaderData(votingResults);
                                                    }
                                                }
                                                else
                                                {
                                                    DisplayString("\n" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Voting Data Updated Activity: Voting metadata not available");
                                                }
                                            }
                                            #endregion
                                        }
                                        break;
                                    #endregion
                                    // Session messages load the agenda and the group speech list.
                                    case EnumTopic.Session:
                                        #region Deserialise SmdSyncActivity for Session
                                        /// Deserailizing XMl to an Object, Calling and Passing to Function Points
                                        /// Created : OCT-10-2019
                                        SessionActivity smdSyncActSession = DeserializeObject<SessionActivity>(strbld.ToString());

                                        if (smdSyncActSession != null)
                                        {
                                            /* Session Started Event
                                             * Created : OCT-10-2019
                                             * Updated : OCT-10-2019
                                            */
                                            #region Session Started
                                            if (smdSyncActSession.Type == EnumActivityType.SessionStarted)
                                            {
                                                // A new session starts with an empty voting object.
                                                votingResults = new SMDVotingData();

                                                /// Creation : OCT-14-2019
                                                activeSessionId = smdSyncActSession.Session.Id;

                                                /// Assigning Current Agenda Data from SMD Object
                                                if (smdSyncActSession.Session.SessionData != null)
                                                {
                                                    // Without session data, only the id is kept; the
                                                    // agenda, the microphone form and the group list
                                                    // stay as they were.
                                                    session.SessionData = smdSyncActSession.Session.SessionData;
                                                    /// Loading Agenda Title and Current Agenda Value
                                                    /// Updated on Oct-19-2019
                                                    currentAgenda.LoadAgendaData(session);

                                                    /// Created : OCT-21-2019  
                                                    /// Calling Function Point to Update Microphone Status With Empty Fields to Overwrite Form Data
                                                    microPhoneStatus.LoadMicrophoneStatusData(null);

                                                    /// Calling Method to Assign Group Session Times to the Group Speech Timer Form
                                                    /// Logic Written in Function Itself
                                                    /// Created : OCT-28-2019
                                                    UpdateGroupSpeechTimeListOnSessionStart(smdSyncActSession);
                                                }
                                            }
                                            #endregion
                                            #region Session Stopped
                                            /// Created : OCT-19-2019
                                            else if (smdSyncActSession.Type == EnumActivityType.SessionStopped)
                                            {
                                                /// Clear Speaker
                                                /// Created : OCT-21-2019  
                                                ClearSpeakersList();

                                                /// Function Point to Clear Group Speech Time List on Session End
                                                /// Added : OCT-28-2019
                                                ClearGroupSpeechTimes();

                                                /// Updating Agenda form to Default State 
                                                /// Field = "-"
                                                /// Updated on OCT-19-2019
                                                currentAgenda.LoadDefaultAgendaData();

                                                /// Calling Function Point to Update Microphone Status With Empty Fields to Overwrite Form Data
                                                /// Created : OCT-21-2019                                                 
                                                microPhoneStatus.LoadMicrophoneStatusData(null);
                                            }
                                            #endregion
                                            #region Session Data Updated
                                            /// Created : OCT-19-2019
                                            else if (smdSyncActSession.Type == EnumActivityType.SessionDataUpdated)
                                            {
                                                // Only data for the active session id is applied;
                                                // updates for other sessions are ignored.
                                                if (smdSyncActSession.Session.Id == activeSessionId)
                                                {
                                                    /// Assigning Current Agenda Data from SMD Object to be Loaded on Form Thru the Same
                                                    /// Function point used on Session Start
                                                    session.SessionData = smdSyncActSession.Session.SessionData;
                                                    currentAgenda.LoadAgendaData(session);
                                                }
                                            }
                                            #endregion
                                        }
                                        break;
                                    #endregion
                                    #region System
                                    // Only SystemStopped acts. It ends the read loop after this
                                    // message and resets the window; because terminate is then
                                    // set, the finally block skips its own reset.
                                    case EnumTopic.System:
                                        /// Deserailizing XMl to an Object Of System Activity
                                        /// Created : NOV-12-2019
                                        SystemActivity systemActivity = DeserializeObject<SystemActivity>(strbld.ToString());

                                        /// If a System Stopped then close the Current Connection and close the Demonstrator Screens
                                        #region System Stopped
                                        if (systemActivity.Type == EnumActivityType.SystemStopped)
                                        {
                                            terminate.Set();
                                            connectionStatus = false;
                                            UpdateUserInterfaceState();
                                        }
                                        #endregion
                                        break;
                                    #endregion
                                    #region Meeting
                                    // Meeting messages reset the speakers, requests, results and
                                    // attendance.
                                    case EnumTopic.Meeting:
                                        /// Deserailizing XMl to an Object Of Meeting Activity
                                        /// Created : OCT-21-2019
                                        MeetingActivity meetingActivity = DeserializeObject<MeetingActivity>(strbld.ToString());
#region Meeting Stopped
                                        // MeetingStopped clears the speaker, request and
                                        // individual result lists and resets the agenda.
                                        if (meetingActivity.Type == EnumActivityType.MeetingStopped)
                                        {
                                            /// Clear Speaker
                                            /// Created : OCT-21-2019  
                                            ClearSpeakersList();

                                            /// Created : OCT-26-2019
                                            ClearRequestList();

                                            /// Created : OCT-26-2019
                                            ClearIndvResultsDataSource();

                                            // Marks voting as stopped, so later interim results
                                            // are ignored until a new VotingStarted arrives.
                                            votingStopped = true;
                                            currentAgenda.LoadDefaultAgendaData();
                                        }
                                        #endregion
                                        #region Meeting Started
                                        else if (meetingActivity.Type == EnumActivityType.MeetingStarted)
                                        {
                                            // A new meeting starts with an empty voting object and
                                            // an empty attendance list.
                                            votingResults = new SMDVotingData();

                                            /// Function POint to Clear Any Previous Attendance Registrations
                                            /// Created : APR-08-2020
                                            particiapantInfo.ParticipantApptendanceDetails.Clear();
                                            // Reloads the attendance form so that it shows the
                                            // emptied list.
                                            attendanceRegistration.LoadAttendanceRegistratioData(particiapantInfo);
                                        }
#endregion
                                        break;
                                    #endregion
                                    #region Seat Activity
                                    /// Optimised as E COmm Activity coming in seat activity
                                    /// Updated : OCT-21-2019
                                    case EnumTopic.Seat:
                                        /// Deserailizing XMl to an Object, Calling and Passing to Function Points
                                        /// Created : OCT-21-2019
                                        SeatActivity seatActivity = DeserializeObject<SeatActivity>(strbld.ToString());
#region Seat Updated
                                        // Only SeatUpdated is handled. The microphone form is
                                        // refreshed for it even when the seat carries no data.
                                        if (seatActivity.Type == EnumActivityType.SeatUpdated)
                                        {
                                            if (seatActivity.Seat != null && seatActivity.Seat.SeatData != null)
                                            {
                                                /// Separation of Logic for Chairman and Delegate Speaker Update
                                                /// Adding Chairman to Existing Logic
                                                /// Created : OCT-21-2019
                                                if (seatActivity.Seat.SeatData.SeatType == "Chairman")
                                                {
                                                    // Chairman seat: with the mic on, a row is added;
                                                    // with the mic off, every row with this seat id is
                                                    // removed.
                                                    if (seatActivity.Seat.SeatData.MicrophoneActive)
                                                    {
                                                        // Rows built for a chairman have a blank time text,
                                                        // and the speech countdown skips them.
                                                        AddChairmanOrNoteBookerToSpeakerTable(seatActivity);
                                                    }
                                                    else
                                                    {
                                                        RemoveCharimanMicPhoneStatus(seatActivity.Seat.Id);
                                                    }
                                                }
                                                else if (seatActivity.Seat.SeatData.SeatType == "Delegate")
                                                {
                                                    /// Re-Implementation of Special Station On OCT-21-2019
                                                    if (seatActivity.Seat.SeatData.IsSpecialStation)
                                                    {
                                                        // A special-station delegate seat is handled the
                                                        // same way as the chairman seat.
                                                        if (seatActivity.Seat.SeatData.MicrophoneActive)
                                                        {
                                                            AddChairmanOrNoteBookerToSpeakerTable(seatActivity);
                                                        }
                                                        else
                                                        {
                                                            RemoveCharimanMicPhoneStatus(seatActivity.Seat.Id);
                                                        }
                                                    }
                                                    // A seat without participant data has no speech
                                                    // time to update.
                                                    else if (!seatActivity.Seat.SeatData.IsSpecialStation && seatActivity.Seat.Participant != null && seatActivity.Seat.Participant.ParticipantData != null)
                                                    {
                                                        // The timer runs only when the mic is on and the
                                                        // participant's timer is not on hold; for example,
                                                        // mic on but on hold gives false.
                                                        bool isTimerStarted = false;
                                                        if (!seatActivity.Seat.Participant.ParticipantData.SpeechTimerOnHold && seatActivity.Seat.SeatData.MicrophoneActive)
                                                            isTimerStarted = true;

                                                        // Updates only the rows whose running state differs,
                                                        // resetting their times from the message.
                                                        UpdateMicrophoneStatusInSpeakersTable(seatActivity.Seat.Id, isTimerStarted, seatActivity.Seat.Participant.ParticipantData.RemainingSpeechTime);
                                                        // Then the group count changes: a mic turning on
                                                        // adds a speaker to the group, and a mic turning off
                                                        // removes one.
                                                        UpdateGroupSpeechListOnSeatActivityMicOnOff(seatActivity);
                                                    }
                                                }
                                            }

                                            /// Function point to Update a Particular Form's Datatable.
                                            /// Created/Updated : OCT-21-2019
                                            if (microPhoneStatus != null)
                                            {
                                                microPhoneStatus.LoadMicrophoneStatusData(discussionData);
                                            }
                                        }
#endregion
                                        break;
                                    #endregion
                                    #region Discussion
                                    // Discussion messages carry the speaker and request lists;
                                    // each list present in the message is applied below.
                                    case EnumTopic.Discussion:
                                        /// Deserailizing XMl to an Object, Calling and Passing to Function Points
                                        /// Created : OCT-21-2019
                                        DiscussionActivity discActivity = DeserializeObject<DiscussionActivity>(strbld.ToString());

                                        /// Passing all Events of Discussion Activity: added as per the changes with new SMD Integration
                                        /// Created/Updated : OCT-21-2019
                                        if (discActivity != null)
                                        {
                                                #region Start Group Speech Timer
                                                // An active or active-response list starts the
                                                // one-second speech timers once per connection; the
                                                // Enabled check stops this block from running again.
                                                if (discActivity.Type == EnumActivityType.ActiveListUpdated || discActivity.Type == EnumActivityType.ActiveResponseListUpdated)
                                                {
                                                    if (microphoneStatusTimer.Enabled == false)
                                                    {
                                                        // The check above reads this Enabled flag. The
                                                        // speaker countdown itself runs from
                                                        // Oscillator.OneHzTick, attached below.
                                                        microphoneStatusTimer.Enabled = true;
                                                        microphoneStatusTimer.Interval = 1000;
                                                        microphoneStatusTimer.AutoReset = true;
                                                        microphoneStatusTimer.Start();
                                                        microphoneStatusCurrentTime = System.DateTime.Now;
                                                        // The speaker countdown handler;
                                                        // UpdateUserInterfaceState detaches it on
                                                        // disconnect.
                                                        Oscillator.OneHzTick += new EventHandler(MicrophoneStatusTimer_Tick);

                                                        groupSpeechLimitTimer.Enabled = true;
                                                        groupSpeechLimitTimer.Interval = 1000;
                                                        groupSpeechLimitTimer.AutoReset = true;
                                                        groupSpeechLimitTimer.Start();
                                                        groupSpeechCurrentTime = System.DateTime.Now;
                                                        // The group countdown handler, attached once per
                                                        // connection thanks to the guard above.
                                                        groupSpeechLimitTimer.Elapsed += new ElapsedEventHandler(GroupSpeechTimer_Tick);

                                                        // Also restarts the voting timer and its reference
                                                        // time; the timer counts down only while
                                                        // VotingTimer_Tick is attached.
                                                        votingTimeLimitTimer.Interval = 1000;
                                                        votingTimeLimitTimer.Start();
                                                        votingLimitCurrentTime = System.DateTime.Now;


                                                    }
                                                }
                                            #endregion

                                            #region Active_List_Updated
                                            /// Assigning to SMD Object Activit List and Updating the SMD Data Table
                                            /// Discussion Activity Updates : Modified : OCT-19-2019
                                            /// Initially Considered as a Chairman's Speech Omitting Speakers Coming in From Speakers E Comm
                                            if (discActivity.Type == EnumActivityType.ActiveListUpdated && discActivity.Discussion.ActiveList != null)
                                            {
                                                // The active list is applied only on
                                                // ActiveListUpdated.
                                                discussionData.ActiveList = discActivity.Discussion.ActiveList;
                                                UpdateMicrophoneSpeakerDataTable(discActivity.Type, true);
                                            }
                                            #endregion

                                            #region Request_List_Updated
                                            /// Updating Request List
                                            /// Created On : OCT-17-2019
                                            if (discActivity.Discussion.RequestList != null)
                                            {
                                                // The request list and the lists below are applied
                                                // whenever the message carries them, whatever the
                                                // activity type.
                                                discussionData.RequestList = discActivity.Discussion.RequestList;
                                                // false selects request rows, as opposed to response
                                                // rows.
                                                UpdateMicrophoneRequestList(false);
                                            }
                                            #endregion 

                                            #region Special_Equipment_List_Updated
                                            if (discActivity.Discussion.SpecialEquipmentList != null)
                                            {
                                                discussionData.SpecialEquipment = discActivity.Discussion.SpecialEquipmentList;
                                                // Adds rows for special-equipment seats whose mic is
                                                // on.
                                                UpdateChairmanToSpeakerDataTable();
                                            }
                                            #endregion

                                            #region Active_Response_List_Updated
                                            if (discActivity.Discussion.ActiveResponseList != null)
                                            {
                                                discussionData.ActiveResponseList = discActivity.Discussion.ActiveResponseList;
                                                // false selects response rows. They are rebuilt only
                                                // when the type is ActiveResponseListUpdated;
                                                // otherwise the old response rows are only removed.
                                                UpdateMicrophoneSpeakerDataTable(discActivity.Type, false);
                                            }
                                            #endregion

                                            #region Response_List_Updated
                                            // The response list is taken only while the microphone
                                            // form exists.
                                            if (microPhoneStatus != null && discActivity.Discussion.ResponseList != null)
                                            {
                                                /// Updating Response List to the SMD Discussion Object 
                                                /// Updated on OCT_19_2019
                                                discussionData.ResponseList = discActivity.Discussion.ResponseList;

                                                /// Adding the Response List to the Requests Data Table in Form
                                                UpdateMicrophoneRequestList(true);
                                            }
                                            #endregion

                                            /// Changes done in v11
                                            if (microPhoneStatus != null)
                                            {
                                                // The microphone form is reloaded once, after all
                                                // the lists have been applied.
                                                microPhoneStatus.LoadMicrophoneStatusData(discussionData);
                                            }
                                        }
                                        break;
                                    #endregion

                                    // Unknown topics are logged above and otherwise ignored.
                                    default:
                                        break;
                                }

                            }
                        }
                    }
                }
                else
                {
                    // No IPv4 address was found for the host. This is logged, and the task ends
                    // through finally without connecting.
                    DisplayString("An invalid IP address was entered.");
                    // Fits the log column to the list width on the UI thread, through the updater.
                    activityLogUpdater.ReportActivity(() => activityLogListView.Columns[0].Width = activityLogListView.Width - 5);
                }
            }
            catch (SocketException sockEx)
            {
                // Socket errors, including a peer that closed the connection partway through a
                // body, are logged with their stack trace.
                DisplayString("Exception occurred: " + sockEx.StackTrace);
            }
            catch (Exception Ex)
            {
                // Any other error, such as a bad port, a negative length or XML the serializer
                // rejects, ends the connection the same way.
                DisplayString("Exception occurred: " + Ex.StackTrace);
            }
            finally
            {
                // On every exit path the connection is marked closed and the socket is closed. An
                // error exit, which leaves terminate unset, also resets the window.
                bool errorExit = connectionStatus && !terminate.WaitOne(0);
                // errorExit is true only when the loop was running and nothing asked it to stop.
                // For example, a disconnect click sets terminate, so errorExit is false and the
                // click handler has already reset the window.
                connectionStatus = false;
                // Closes the socket on every path, whether or not it connected.
                conn.Close();
                if (errorExit)
                {
                    UpdateUserInterfaceState();
                }
            }
        }
        #endregion

        /// <summary>
        /// Method to Write Receieved Activity to Log Window
        /// Created : OCT-02-2019
        /// </summary>
        #region DisplayActivity
        private void DisplayActivity(Activity activity)
        {
            // Puts today's date in front of the activity's text and logs it.
            DisplayString(DateTime.Now.ToShortDateString() + " " + activity.ToString());
        }
        #endregion

        /// <summary>
        /// Method To Convert UTFstring to Byte Array
        /// Created : OCT-10-2019
        /// </summary>
        #region UTF8String to ByteArray
        private static byte[] StringToUTF8ByteArray(string pXmlString)
        {
            // GetBytes writes no byte order mark, so the bytes start with the XML itself.
            UTF8Encoding encoding = new UTF8Encoding();
            return encoding.GetBytes(pXmlString);
        }
        #endregion

        /// <summary>
        /// Method which receives the Parsed String Returned from Socket Communication
        /// Created : OCT-02-2019
        /// </summary>

        #region DisplayString
        private void DisplayString(String log)
        {
            // Calls after the window has been disposed do nothing, so the catch below cannot call
            // this again and again.
            if (this.IsDisposed)
            {
                return;
            }
            try
            {
                // Off the UI thread, the line is posted and this method returns at once, so lines
                // from a worker appear later but in the order they were posted.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new DisplayStringInvoker(DisplayString), new object[] { log });
                }
                else
                {
                    // Appends the line and widens the column to fit the longest entry.
                    activityLogListView.Items.Add(log);
                    activityLogListView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch (Exception ex)
            {
                // If adding the line fails, the failure's stack trace is logged instead.
                DisplayString(ex.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Method to Close the Forms Opened in Demonstrator
        /// Created : OCT-02-2019
        /// </summary>

        #region OnClosing
        protected override void OnClosing(CancelEventArgs e)
        {
            // Signals the read loop to stop. The reader closes the socket in its finally block
            // after its current wait or message.
            this.terminate.Set();
            base.OnClosing(e);
        }
        #endregion

        /// <summary>
        /// Method To Enable or Disable Controls On Main Form, Future Reference Purposes
        /// Created : OCT-03-2019
        /// </summary>

        #region Enable / Disable Controls
        private void EnableDisableControl(ToolStripMenuItem cntr, bool value)
        {
            // Sets a menu item's Enabled on the UI thread. It re-posts itself from other threads
            // and does nothing once the window is disposed.
            if (!this.IsDisposed)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new EnableDisbleControls(EnableDisableControl), new object[] { cntr, value });
                    return;
                }
                cntr.Enabled = value;
            }
        }
        #endregion

        #region Clear Activity Log
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            // Empties the log, or shows a message when the log is already empty.
            if (activityLogListView.Items.Count > 0)
            {
                activityLogListView.Items.Clear();
            }
            else
            {
                MessageBox.Show("There are no activity logs to clear");
            }
        }
        #endregion
        #region FormSetting
        /// <summary>
        /// Opens the individual results screen on the UI thread and closes the others. After a
        /// stop, the form is always rebuilt from votingResults; while voting runs and results
        /// exist, the rebuilt form gets an empty intermediate table.
        /// </summary>
        private void ShowIndividualVotingResults()
        {
            /// This condition is used to call the ShowIndividualVotingResults
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowIndividualVotingResults));
                return;
            }
            // Stopped: a new form is built from the final figures.
            if (votingStopped)
            {
                if (indvVotingResults != null)
                {
                    indvVotingResults.Dispose();
                    indvVotingResults = null;
                }

                // Without a connection, nothing opens, the voting object is dropped and the
                // attempt is logged.
                if (connectionStatus)
                {
                    /// Find all the screens available in the system for the clients PC
                    FindScreens();

                    /// Close all other forms of the form type Results (as per design precedence)
                    groupResults.Close();
                    totalResults.Close();
                    microPhoneStatus.Close();
                    currentAgenda.Close();
                    attendanceRegistration.Close();
                    groupSpeechTimerForm.Close();

                    // Three cases: individual results present give a loaded form; no voting object
                    // gives an empty form and a log line; a vote without individual results gives
                    // a form showing only its static data.
                    if (votingResults != null && votingResults.IndividualResults != null)
                    {
                        indvVotingResults = new IndividualResults(votingResults);
                        /// Assign the existing table into the datagrid source

                        if (resultDisplayScreen.Length > 1)
                        {
                            // With a second monitor, the form goes to the top-left of that
                            // monitor's working area; StartPosition Manual makes Show keep these
                            // Left and Top values.
                            indvVotingResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            indvVotingResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            indvVotingResults.StartPosition = FormStartPosition.Manual;
                        }

                        indvVotingResults.UpdateStaticData(votingResults);
                        indvVotingResults.Show();
                        // The data is loaded after Show, and then the grid is rebound to the
                        // shared individual rows.
                        indvVotingResults.LoadVotingData(votingResults, votingStopped);
                        UpdatedDataSourceForIndvResults();
                    }
                    else if (votingResults == null)
                    {
                        DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Individual voting reuslt doesnot have any meeting data.");
                        /// Property setter of the IndividualVoting Result

                        indvVotingResults = new IndividualResults(null);
                        if (resultDisplayScreen.Length > 1)
                        {
                            indvVotingResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            indvVotingResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            indvVotingResults.StartPosition = FormStartPosition.Manual;
                        }

                        // The form is given null here, because there is no vote to show.
                        indvVotingResults.UpdateStaticData(votingResults);
                        indvVotingResults.Show();
                    }
                    else
                    {
                        /// Property setter of the IndividualVoting Result

                        indvVotingResults = new IndividualResults(votingResults);
                        if (resultDisplayScreen.Length > 1)
                        {
                            indvVotingResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            indvVotingResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            indvVotingResults.StartPosition = FormStartPosition.Manual;
                        }

                        indvVotingResults.UpdateStaticData(votingResults);
                        indvVotingResults.Show();
                    }
                }
                else
                {
                    if (votingResults != null)
                    {
                        // Not connected: the voting object is dropped and the attempt is logged.
                        votingResults = null;
                    }
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                }
            }
            else
            {
                // A new empty table, which is given to the rebuilt form as its intermediate table.
                DataTable dt = new DataTable();
                if (indvVotingResults != null)
                {
                    // Disposed but not set to null, so the IsDisposed check below is true and the
                    // form is rebuilt.
                    indvVotingResults.Dispose();
                }

                // Same placement and closing as in the stopped branch, except that the group
                // speech screen stays open.
                if (connectionStatus)
                {
                    /// Find all the screens available in the system for the clients PC
                    FindScreens();

                    /// Close all other forms of the form type Results (as per design precedence)
                    groupResults.Close();
                    totalResults.Close();
                    microPhoneStatus.Close();
                    currentAgenda.Close();
                    attendanceRegistration.Close();

                    if (votingResults != null && votingResults.IndividualResults != null)
                    {
                        if (indvVotingResults.IsDisposed)
                        {
                            indvVotingResults = new IndividualResults(votingResults);
                            // The rebuilt form starts from an empty intermediate table; its rows
                            // come from the shared individual list bound next.
                            indvVotingResults.DtIntermediateIndvResults = dt;
                            UpdatedDataSourceForIndvResults();
                        }
                        /// Assign the existing table into the datagrid source
                        if (resultDisplayScreen.Length > 1)
                        {
                            indvVotingResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            indvVotingResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            indvVotingResults.StartPosition = FormStartPosition.Manual;
                        }

                        indvVotingResults.UpdateStaticData(votingResults);
                        indvVotingResults.Show();
                        indvVotingResults.LoadVotingData(votingResults, votingStopped);
                        UpdatedDataSourceForIndvResults();
                        // Called last, after the grid is bound and the data is loaded.
                        indvVotingResults.UpdateGridViewImage();

                    }
                    else if (votingResults == null)
                    {
                        DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Individual voting reuslt doesnot have any meeting data.");
                        /// Property setter of the IndividualVoting Result

                        indvVotingResults = new IndividualResults(null);
                        if (resultDisplayScreen.Length > 1)
                        {
                            indvVotingResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            indvVotingResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            indvVotingResults.StartPosition = FormStartPosition.Manual;
                        }

                        indvVotingResults.UpdateStaticData(votingResults);
                        indvVotingResults.Show();
                    }
                    else
                    {
                        /// Property setter of the IndividualVoting Result

                        indvVotingResults = new IndividualResults(votingResults);
                        if (resultDisplayScreen.Length > 1)
                        {
                            indvVotingResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            indvVotingResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            indvVotingResults.StartPosition = FormStartPosition.Manual;
                        }

                        indvVotingResults.UpdateStaticData(votingResults);
                        indvVotingResults.Show();
                    }
                }
                else
                {
                    if (votingResults != null)
                    {
                        votingResults = null;
                    }
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                }
            }
        }

        /// <summary>
        /// Opens the group results screen on the UI thread and closes the others. After a stop, the
        /// form is rebuilt from votingResults; while voting runs, the old form's intermediate table
        /// is carried into the new one.
        /// </summary>
        private void ShowGroupVotingResuts()
        {
            /// This condition is used to call the ShowGroupVotingResuts
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowGroupVotingResuts));
                return;
            }
            // Stopped: the form is rebuilt from the final figures.
            if (votingStopped)
            {
                // The old form is disposed and dropped before a new one is built.
                if (groupResults != null)
                {
                    groupResults.Dispose();
                    groupResults = null;
                }

                if (connectionStatus)
                {
                    /// Find all the screens available in the system for the clients PC
                    FindScreens();

                    /// Close all other forms of the form type Results (as per design precedence)
                    indvVotingResults.Close();
                    totalResults.Close();
                    microPhoneStatus.Close();
                    currentAgenda.Close();
                    attendanceRegistration.Close();
                    groupSpeechTimerForm.Close();

                    if (votingResults != null)
                    {
                        // With individual results, the form is loaded with them; a vote without
                        // any shows only its header data.
                        if (votingResults.IndividualResults != null)
                        {
                            groupResults = new GroupResultsForm(votingResults);
                            /// Assign the existing table into the datagrid source

                            if (resultDisplayScreen.Length > 1)
                            {
                                groupResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                                groupResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                                groupResults.StartPosition = FormStartPosition.Manual;
                            }

                            groupResults.Show();
                            // Loaded after Show with the stopped flag, so the form shows final
                            // results.
                            groupResults.LoadVotingData(votingResults, votingStopped);
                        }
                        else if (votingResults == null)
                        {
                            DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Group voting reuslt doesnot have any meeting data.");
                            /// Property setter of the Group Voting Result

                            groupResults = new GroupResultsForm(null);
                            if (resultDisplayScreen.Length > 1)
                            {
                                groupResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                                groupResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                                groupResults.StartPosition = FormStartPosition.Manual;
                            }

                            groupResults.Show();

                        }
                        else
                        {
                            /// Property setter of the Group Voting Result

                            groupResults = new GroupResultsForm(votingResults);
                            if (resultDisplayScreen.Length > 1)
                            {
                                groupResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                                groupResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                                groupResults.StartPosition = FormStartPosition.Manual;
                            }

                            groupResults.UpdateHeaderData(votingResults);
                            groupResults.Show();
                        }
                    }
                    else
                        DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : " + "Voting Results object is null");
                }
                else
                {
                    if (votingResults != null)
                    {
                        votingResults = null;
                    }
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                }
            }
            else
            {
                // Keeps the old form's intermediate table, if it has one, so the rebuilt form
                // carries on with the rows gathered so far.
                DataTable dt = new DataTable();
                if (groupResults != null)
                {
                    if (groupResults.DtIntermediateIndvResults != null)
                    {
                        dt = groupResults.DtIntermediateIndvResults;
                    }
                    // Disposed without being set to null, so the IsDisposed check below is true
                    // and the form is rebuilt.
                    groupResults.Dispose();
                }

                if (connectionStatus)
                {
                    /// Find all the screens available in the system for the clients PC
                    FindScreens();

                    /// Close all other forms of the form type Results (as per design precedence)
                    indvVotingResults.Close();
                    totalResults.Close();
                    microPhoneStatus.Close();
                    currentAgenda.Close();
                    attendanceRegistration.Close();

                    if (votingResults != null && votingResults.IndividualResults != null)
                    {
                        // The rebuilt form gets the kept table before it is shown.
                        if (groupResults.IsDisposed)
                        {
                            groupResults = new GroupResultsForm(votingResults);
                            groupResults.DtIntermediateIndvResults = dt;
                        }
                        /// Assign the existing table into the datagrid source

                        if (resultDisplayScreen.Length > 1)
                        {
                            groupResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            groupResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            groupResults.StartPosition = FormStartPosition.Manual;
                        }

                        groupResults.Show();
                        groupResults.LoadVotingData(votingResults, votingStopped);
                    }
                    else if (votingResults == null)
                    {
                        DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Group voting reuslt doesnot have any meeting data.");
                        /// Property setter of the Group Voting Result

                        groupResults = new GroupResultsForm(null);
                        if (resultDisplayScreen.Length > 1)
                        {
                            groupResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            groupResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            groupResults.StartPosition = FormStartPosition.Manual;
                        }

                        groupResults.Show();

                    }
                    else
                    {
                        /// Property setter of the Group Voting Result

                        groupResults = new GroupResultsForm(votingResults);
                        if (resultDisplayScreen.Length > 1)
                        {
                            groupResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                            groupResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                            groupResults.StartPosition = FormStartPosition.Manual;
                        }

                        groupResults.UpdateHeaderData(votingResults);
                        groupResults.Show();
                    }
                }
                else
                {
                    if (votingResults != null)
                    {
                        votingResults = null;
                    }
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                }
            }
        }

        /// <summary>
        /// Opens the total results screen on the UI thread and closes the others. The old form is
        /// disposed every time, and a new one is built from votingResults when connected.
        /// </summary>
        private void ShowTotalVotingResults()
        {
            /// This condition is used to call the ShowTotalVotingResults
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowTotalVotingResults));
                return;
            }
            if (totalResults != null)
            {
                totalResults.Dispose();
                totalResults = null;
            }

            // Connected: the screens are found and every other form is closed before the new one
            // is built.
            if (connectionStatus)
            {
                /// Find all the screens available in the system for the clients PC
                FindScreens();

                /// Close all other forms of the form type Results (as per design precedence)
                indvVotingResults.Close();
                groupResults.Close();
                microPhoneStatus.Close();
                currentAgenda.Close();
                attendanceRegistration.Close();
                groupSpeechTimerForm.Close();

                // With total results, the form loads them along with the interim count; without
                // any, it starts as it would for a new vote, with a count of 0.
                if (votingResults != null && votingResults.TotalResults != null)
                {
                    totalResults = new TotalVotingResultsForm(votingResults);
                    /// Assign the existing table into the datagrid source

                    if (resultDisplayScreen.Length > 1)
                    {
                        totalResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                        totalResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                        totalResults.StartPosition = FormStartPosition.Manual;
                    }

                    totalResults.Show();
                    // Loaded after Show, with the count of interim messages or, after a stop or
                    // hold, the count of individual results.
                    totalResults.LoadVotingData(votingResults, votingStopped, interMediateResults);
                }
                else if (votingResults == null)
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Group voting reuslt doesnot have any meeting data.");
                    /// Property setter of the Total Voting Result

                    totalResults = new TotalVotingResultsForm(null);
                    if (resultDisplayScreen.Length > 1)
                    {
                        totalResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                        totalResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                        totalResults.StartPosition = FormStartPosition.Manual;
                    }
                    totalResults.Show();
                }
                else
                {
                    /// Property setter of the Total Voting Result

                    totalResults = new TotalVotingResultsForm(votingResults);
                    if (resultDisplayScreen.Length > 1)
                    {
                        totalResults.Left = resultDisplayScreen[1].WorkingArea.Left;
                        totalResults.Top = resultDisplayScreen[1].WorkingArea.Top;
                        totalResults.StartPosition = FormStartPosition.Manual;
                    }

                    // Here the data is loaded before Show, unlike in the other branches.
                    totalResults.LoadVotingDataOnVotingStart(votingResults, votingStopped, 0);
                    totalResults.Show();
                }
            }
            else
            {
                if (votingResults != null)
                {
                    votingResults = null;
                }
                DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
            }
        }

        /// <summary>
        /// Opens the speakers and requests screen on the UI thread, closes the others, and binds a
        /// new form to the shared speaker and request lists.
        /// </summary>
        private void ShowMicrophoneStatus()
        {
            /// This condition is used to call the ShowMicrophoneStatus
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowMicrophoneStatus));
                return;
            }

            // The old form is disposed and dropped; a new one is built only when connected.
            if (microPhoneStatus != null)
            {
                microPhoneStatus.Dispose();
                microPhoneStatus = null;
            }

            // Connected: the other forms close before the new one opens.
            if (connectionStatus)
            {
                /// Find all the screens available in the system for the clients PC
                FindScreens();

                /// Close all other forms of the form type Results (as per design precedence)
                indvVotingResults.Close();
                groupResults.Close();
                totalResults.Close();
                currentAgenda.Close();
                attendanceRegistration.Close();
                groupSpeechTimerForm.Close();

                if (discussionData != null)
                {
                    if (discussionData != null)
                    {
                        // A new form each time. The shared lists are bound to it below, so rows
                        // gathered before it opened are already in the lists it binds to.
                        microPhoneStatus = new MicrophoneStatusForm();
                        /// Assign the existing table into the datagrid source

                        if (resultDisplayScreen.Length > 1)
                        {
                            microPhoneStatus.Left = resultDisplayScreen[1].WorkingArea.Left;
                            microPhoneStatus.Top = resultDisplayScreen[1].WorkingArea.Top;
                            microPhoneStatus.StartPosition = FormStartPosition.Manual;
                        }

                        microPhoneStatus.Show();

                        // Loads the discussion data before the bindings are set.
                        microPhoneStatus.LoadMicrophoneStatusData(discussionData);

                        /// Binding List For Active Speaker List
                        /// Created : OCT-17-2019
                        if (discussionData.ActiveList != null)
                        {
                            // Rebinds under the new form's lock, which is the lock the
                            // speaker-list updates also take.
                            lock (microPhoneStatus.microphoneStatusLock)
                                microPhoneStatus.speakerBindingSource.DataSource = speakerList;
                        }

                        /// Binding List For Request List
                        /// Created : OCT-17-2019
                        if (discussionData.RequestList != null)
                        {
                            // Requests are bound under a lock on the list itself, the same lock
                            // UpdateMicrophoneRequestList takes.
                            lock (requestlist)
                                microPhoneStatus.requestsBindingSource.DataSource = requestlist;
                        }

                        /// Binding List For SpecialEquipment List
                        /// Created : OCT-17-2019
                        if (discussionData.SpecialEquipment != null)
                        {
                            lock (microPhoneStatus.microphoneStatusLock)
                                microPhoneStatus.speakerBindingSource.DataSource = speakerList;
                        }

                        /// Binding List For Active response List
                        /// Created : OCT-17-2019
                        if (discussionData.ActiveResponseList != null)
                        {
                            lock (microPhoneStatus.microphoneStatusLock)
                                microPhoneStatus.speakerBindingSource.DataSource = speakerList;
                        }

                        /// Binding List For Response List
                        /// Created : OCT-17-2019
                        if (discussionData.ResponseList != null)
                        {
                            lock (requestlist)
                                microPhoneStatus.requestsBindingSource.DataSource = requestlist;
                        }
                    }
                    else
                    {
                        DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Discussion Object is null");
                    }
                }
            }
            else
            {
                // Not connected: the discussion data is dropped and the attempt is logged.
                if (discussionData != null)
                {
                    discussionData = null;
                }
                DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
            }
        }

        /// <summary>
        /// Opens the group speech screen on the UI thread, closes the others, and binds a new form
        /// to the shared group list.
        /// </summary>
        private void ShowGroupSpeechTimers()
        {
            // Created on 22/Nov/2019

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowGroupSpeechTimers));
                return;
            }

            if (groupSpeechTimerForm != null)
            {
                groupSpeechTimerForm.Dispose();
                groupSpeechTimerForm = null;
            }

            // Not connected: nothing opens and nothing is logged, unlike with the other screens.
            if (connectionStatus)
            {
                /// Find all the screens available in the system for the clients PC
                FindScreens();

                /// Close all other forms of the form type Results (as per design precedence)
                indvVotingResults.Close();
                groupResults.Close();
                totalResults.Close();
                currentAgenda.Close();
                attendanceRegistration.Close();
                microPhoneStatus.Close();

                groupSpeechTimerForm = new GroupSpeechTimerForm();
                if (resultDisplayScreen.Length > 1)
                {
                    groupSpeechTimerForm.Left = resultDisplayScreen[1].WorkingArea.Left;
                    groupSpeechTimerForm.Top = resultDisplayScreen[1].WorkingArea.Top;
                    groupSpeechTimerForm.StartPosition = FormStartPosition.Manual;
                }
                /// Assign the existing table into the datagrid source
                groupSpeechTimerForm.Show();

                // Bound after Show to the shared list, which the group timer and seat messages
                // change in place.
                groupSpeechTimerForm.groupSpeechTimeBindingSource.DataSource = groupSpeechTimeList;
                groupSpeechTimerForm.LoadGroupSpeechData();
            }

        }
        private void FindScreens()
        {
            // Read again before each screen opens, so monitors added or removed since the last
            // screen are taken into account.
            resultDisplayScreen = Screen.AllScreens;
        }

        /// <summary>
        /// Opens the agenda screen on the UI thread, closes the others, and loads the new form from
        /// the stored session.
        /// </summary>
        private void ShowAgenda()
        {
            /// This condition is used to call the ShowAgenda
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowAgenda));
                return;
            }

            if (currentAgenda != null)
            {
                currentAgenda.Dispose();
                currentAgenda = null;
            }

            if (connectionStatus)
            {
                /// Find all the screens available in the system for the clients PC
                FindScreens();

                /// Close all other forms of the form type Results (as per design precedence)
                indvVotingResults.Close();
                groupResults.Close();
                totalResults.Close();
                microPhoneStatus.Close();
                attendanceRegistration.Close();
                groupSpeechTimerForm.Close();

                // Without a stored session, the attempt is only logged.
                if (session != null)
                {
                    if (session != null)
                    {
                        // A new form each time; it is placed and then loaded with the session data
                        // last received.
                        currentAgenda = new AgendaForm();
                        /// Assign the existing table into the datagrid source
                        if (resultDisplayScreen.Length > 1)
                        {
                            currentAgenda.Left = resultDisplayScreen[1].WorkingArea.Left;
                            currentAgenda.Top = resultDisplayScreen[1].WorkingArea.Top;
                            currentAgenda.StartPosition = FormStartPosition.Manual;
                        }

                        currentAgenda.Show();

                        currentAgenda.LoadAgendaData(session);
                    }
                    else
                    {
                        DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Session doesnot have any meeting data.");
                    }
                }
                else
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Session object is null");
            }
            else
            {
                // Not connected: the session is dropped and the attempt is logged.
                if (session != null)
                {
                    session = null;
                }
                DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
            }
        }

        /// <summary>
        /// Opens the attendance screen on the UI thread, closes the others, and loads the new form
        /// from the stored participant details.
        /// </summary>
        private void ShowAttendanceregistration()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowFormDelegate(ShowAttendanceregistration));
                return;
            }

            if (attendanceRegistration != null)
            {
                attendanceRegistration.Dispose();
                attendanceRegistration = null;
            }

            if (connectionStatus)
            {
                /// Find all the screens available in the system for the clients PC
                FindScreens();

                /// Close all other forms of the form type Results (as per design precedence)
                indvVotingResults.Close();
                groupResults.Close();
                totalResults.Close();
                microPhoneStatus.Close();
                currentAgenda.Close();
                groupSpeechTimerForm.Close();

                // The form opens only when participant details exist; the connect click creates
                // them.
                if (particiapantInfo != null)
                {
                    attendanceRegistration = new AttendanceRegistrationForm();
                    /// Assign the existing table into the datagrid source

                    if (resultDisplayScreen.Length > 1)
                    {
                        attendanceRegistration.Left = resultDisplayScreen[1].WorkingArea.Left;
                        attendanceRegistration.Top = resultDisplayScreen[1].WorkingArea.Top;
                        attendanceRegistration.StartPosition = FormStartPosition.Manual;
                    }

                    attendanceRegistration.Show();

                    /// Function Point which updates table on Attendance Registration Form
                    /// Created : APR-08-2020
                    attendanceRegistration.LoadAttendanceRegistratioData(particiapantInfo);
                }
                else
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Attendance Registration data is not available.");
            }
            else
            {
                // Not connected: the participant details are dropped and the attempt is logged.
                if (particiapantInfo != null)
                {
                    particiapantInfo = null;
                }
                DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the speaker rows of one kind from discussionData: IsActive true for active-list
        /// rows, false for response rows. Non-chairman rows of that kind are removed, and then rows
        /// are added from the list that activityType names. For the active list, it also recounts
        /// how many speakers per group have a live microphone.
        /// </summary>
        private void UpdateMicrophoneSpeakerDataTable(EnumActivityType activityType, bool IsActive)
        {
            /// This condition is used to call the UpdateMicrophoneSpeakerDataTable
            if (this.InvokeRequired)
            {
                // Posted to the UI thread. discussionData is read when the posted call runs, so a
                // newer list may be used.
                this.BeginInvoke(new UpdateMicrophoneSpeakerDataTableDelegate(UpdateMicrophoneSpeakerDataTable), new object[] { activityType, IsActive });
                return;
            }

            /// Single point of object lock in this function to get rid of probable deadlock scenarios and
            /// Exception handler
            try
            {
                {
                    /// List<T> To obtain distinct list of Groups
                    /// Created : OCT-19-2019
                    lock (microPhoneStatus.microphoneStatusLock)
                    {
                        // Groups seen in the active list with a live microphone, one entry per
                        // name, with their counts.
                        List<Groups> lstGroups = new List<Groups>();
                        Groups tempGroup = new Groups();

                        /// This part of code removes all the previous instance in the datagridview
                        /// while execution Clear LIst Updated.
                        /// Created : OCT-17-2019
                        /// Updated in v18 : OCT-17-2019
                        if (speakerList.Count > 0)
                        {
                            // Chairman rows are left alone; seat messages add and remove them.
                            List<Speaker> speakerObj = speakerList.Where(x => x.SeatType != "Chairman" && x.IsActive == IsActive).ToList();
                            foreach (Speaker item in speakerObj)
                            {
                                if (item.SeatType != "Chairman" && item.IsActive == IsActive)
                                {
                                    speakerList.Remove(item);
                                }
                            }
                        }

                        /// Update List Updated Received and ActiveList is Not Null
                        if (activityType == EnumActivityType.ActiveListUpdated && discussionData.ActiveList != null)
                        {
                            /// Foreach Loop For Receieved Participant, Note Seat Id is Null in the First Run Time
                            /// So Binding Operation is Performed Outside :)
                            /// Active List has Actual Speakers Mic Status
                            foreach (ParticipantContainer part in discussionData.ActiveList.Participants)
                            {
                                // A new group entry and a new row for each participant.
                                tempGroup = new Groups();
                                Speaker Spkr = new Speaker();

                                /// None Blank By Default Members in the Deserailized Models
                                if (part.ParticipantData != null)
                                {
                                    /// Speakers Name
                                    Spkr.Speakers = part.ParticipantData.FirstName + " "
                                        + part.ParticipantData.MiddleName + " " + part.ParticipantData.LastName;

                                    /// BUG No. DCNSW-7829 Speech Time Count Issue for the First Time
                                    /// BUG No. DCNSW-7875 Speech Remaining TIme Is +1 
                                    /// Fix Updated on Nov-11-2019
                                    RemainingTime = new TimeSpan(part.ParticipantData.RemainingSpeechTime * 10000000);
                                    // A remaining time of -1 shows a blank time text. Other values
                                    // show minutes and seconds with the sign dropped; for example,
                                    // 125 s shows 02:05 and -30 s shows 00:30.
                                    if (part.ParticipantData.RemainingSpeechTime != -1)
                                        DisplayTime = string.Format(System.Globalization.CultureInfo.InvariantCulture, SpeechTimeFormatString,
                                                                       Math.Abs(RemainingTime.Minutes), Math.Abs(RemainingTime.Seconds));
                                    else
                                        DisplayTime = string.Empty;
                                    Spkr.Remaining_Time = DisplayTime;
                                    /// ENHANCEMENT : Updated to Real Remaining Speech in MilliSeconds for Stopwatch Countin
                                    Spkr.RemainingSpeechTime = (part.ParticipantData.RemainingSpeechTime * 1000);
                                    // Times are kept in ms so the countdown can subtract elapsed
                                    // ms; InitialRemSpeechTime holds the starting value.
                                    Spkr.InitialRemSpeechTime = (part.ParticipantData.RemainingSpeechTime * 1000);
                                    tempGroup.GroupName = part.Group.Name;
                                    // The group time is also in ms; for example, 600 s gives
                                    // 600000.
                                    tempGroup.GroupSpeechTimeLimit = part.Group.RemainingGroupSpeechTime * 1000;
                                    // The count is raised by one. If the name is already in
                                    // lstGroups, the listed entry is counted up instead and this
                                    // one is not added.
                                    tempGroup.ActiveSpeakerCount++;
                                    tempGroup.StopWatchState = part.Group.StopWatchState;

                                    List<Groups> newList = lstGroups.Where(x => x.GroupName == tempGroup.GroupName).ToList();
                                    if (newList.Count > 0)
                                    {
                                        foreach (Groups item in newList)
                                        {
                                            // Only speakers with a live microphone are counted.
                                            if (part.Seat.SeatData.MicrophoneActive)
                                            {
                                                item.ActiveSpeakerCount++;
                                                item.GroupSpeechTimeLimit = tempGroup.GroupSpeechTimeLimit;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (part.Seat.SeatData.MicrophoneActive)
                                        {
                                            lstGroups.Add(tempGroup);
                                        }
                                    }
                                }
                                else
                                {
                                    // Without participant data, the row gets -1000 ms, the value
                                    // the speaker countdown skips through InitialRemSpeechTime.
                                    Spkr.RemainingSpeechTime = -1000;
                                    Spkr.InitialRemSpeechTime = -1000;
                                }
                                /// This attribute helps in identifying distinct active speakers at a time
                                Spkr.ParticcipantId = part.Id;

                                /// Added the attributes like Seat Id, MicActive and Running and Seat Type
                                /// Created : OCT-17-2019
                                if (part.Seat != null && part.Seat.SeatData != null)
                                {
                                    /// Reassigning Values to Active Speakers( Removal of Chairman and Other Anamolies) Table
                                    /// Created : OCT-21-2019
                                    if (part.ParticipantData == null)
                                    {
                                        // Without participant data, the seat name is shown
                                        // instead.
                                        Spkr.Speakers = part.Seat.SeatData.Name;
                                    }
                                    // Rows are added only for participants with seat data; the
                                    // seat id links the row to later seat and participant
                                    // messages.
                                    Spkr.SeatId = part.Seat.Id;
                                    // Changes on OCT-21-2019 Reposition to Seat Activity
                                    if (part.ParticipantData != null)
                                    {
                                        // Running only when the mic is on and the participant's
                                        // timer is not on hold; a seat without participant data
                                        // runs whenever its mic is on.
                                        if (part.Seat.SeatData.MicrophoneActive && !part.ParticipantData.SpeechTimerOnHold)
                                        {
                                            Spkr.MicrophoneActiveAndRunning = true;
                                        }
                                    }
                                    else
                                    {
                                        if (part.Seat.SeatData.MicrophoneActive)
                                        {
                                            Spkr.MicrophoneActiveAndRunning = true;
                                        }
                                    }
                                    Spkr.SeatType = part.Seat.SeatData.SeatType;
                                    /// Introduced a New Flag for Update To Tables' Background
                                    /// Created on Nov-04-2019
                                    Spkr.IsActive = IsActive;

                                    Spkr.IsSpecialStation = part.Seat.SeatData.IsSpecialStation;

                                    /// Added the Created Speakers Binding List to Create Binding with the Data Grid 
                                    /// Created : OCT-20-2019
                                    speakerList.Insert(speakerList.Count, Spkr);
                                }
                            }
                            // Counts are moved into groupSpeechTimeList in three passes: matched
                            // groups get their count multiplied by -10, every positive count is
                            // then set to 0, and the negative ones are divided by -10. For
                            // example, a group counted 2 here goes to -20 and then back to 2,
                            // while a listed group with an old count of 1 and no live speakers
                            // goes to 0.
                            foreach (Groups grp in lstGroups)
                            {
                                List<Groups> lstgrps = groupSpeechTimeList.Where(x => x.GroupName == grp.GroupName).ToList();
                                if (lstgrps.Count > 0)
                                {
                                    foreach (Groups item in lstgrps)
                                    {
                                        item.ActiveSpeakerCount = grp.ActiveSpeakerCount * -10;
                                        item.StopWatchState = grp.StopWatchState;
                                    }
                                }
                            }
                            List<Groups> lstGroupsAct = groupSpeechTimeList.Where(x => x.ActiveSpeakerCount > 0).ToList();
                            foreach (Groups item in lstGroupsAct)
                            {
                                item.ActiveSpeakerCount = 0;
                            }

                            lstGroupsAct = groupSpeechTimeList.Where(x => x.ActiveSpeakerCount < 0).ToList();
                            foreach (Groups item in lstGroupsAct)
                            {
                                item.ActiveSpeakerCount = item.ActiveSpeakerCount / -10;
                            }

                            // The grid is rebound to the list after the rebuild.
                            microPhoneStatus.speakerBindingSource.DataSource = speakerList;
                            microPhoneStatus.dgvSpeakers.DataSource = microPhoneStatus.speakerBindingSource;
                        }
                        /// Update List Updated Received and ActiveResponseList is Not Null
                        if (activityType == EnumActivityType.ActiveResponseListUpdated && discussionData.ActiveResponseList != null)
                        {
                            // Response rows are built the same way, except that the time text is
                            // formatted even for -1 and the group counts are left alone.
                            foreach (ParticipantContainer part in discussionData.ActiveResponseList.Participants)
                            {
                                Speaker Spkr = new Speaker();

                                /// None Blank By Default Members in the Deserailized Models
                                if (part.ParticipantData != null)
                                {
                                    /// Speakers Name
                                    Spkr.Speakers = part.ParticipantData.FirstName + " "
                                        + part.ParticipantData.MiddleName + " " + part.ParticipantData.LastName;

                                    /// BUG No. DCNSW-7829 Speech Time Count Issue for the First Time
                                    /// BUG No. DCNSW-7875 Speech Remaining TIme Is +1 
                                    /// Fix Updated on Nov-11-2019
                                    RemainingTime = new TimeSpan(part.ParticipantData.RemainingSpeechTime * 10000000);
                                    DisplayTime = string.Format(System.Globalization.CultureInfo.InvariantCulture, SpeechTimeFormatString,
                                                               Math.Abs(RemainingTime.Minutes), Math.Abs(RemainingTime.Seconds));
                                    Spkr.Remaining_Time = DisplayTime;
                                    /// ENHANCEMENT : Updated to Real Remaining Speech in MilliSeconds for Stopwatch Countin
                                    Spkr.RemainingSpeechTime = (part.ParticipantData.RemainingSpeechTime * 1000);
                                    Spkr.InitialRemSpeechTime = (part.ParticipantData.RemainingSpeechTime * 1000);
                                }
                                else
                                {
                                    Spkr.RemainingSpeechTime = -1000;
                                    Spkr.InitialRemSpeechTime = -1000;
                                }
                                Spkr.ParticcipantId = part.Id;

                                /// Added the attributes like Seat Id, MicActive and Running and Seat Type
                                /// Created : OCT-17-2019
                                if (part.Seat != null && part.Seat.SeatData != null)
                                {
                                    /// Reassigning Values to Active Speakers( Removal of Chairman and Other Anamolies) Table
                                    /// Created : OCT-21-2019
                                    if (part.ParticipantData == null)
                                    {
                                        Spkr.Speakers = part.Seat.SeatData.Name;
                                    }
                                    Spkr.SeatId = part.Seat.Id;
                                    if (part.ParticipantData != null)
                                    {
                                        if (part.Seat.SeatData.MicrophoneActive && !part.ParticipantData.SpeechTimerOnHold)
                                        {
                                            Spkr.MicrophoneActiveAndRunning = true;
                                        }
                                    }
                                    else
                                    {
                                        if (part.Seat.SeatData.MicrophoneActive)
                                        {
                                            Spkr.MicrophoneActiveAndRunning = true;
                                        }
                                    }
                                    Spkr.SeatType = part.Seat.SeatData.SeatType;

                                    /// Introduced a New Flag for Update To Tables' Background
                                    /// Created on Nov-04-2019
                                    Spkr.IsActive = IsActive;

                                    Spkr.IsSpecialStation = part.Seat.SeatData.IsSpecialStation;

                                    /// Added the Created Speakers Binding List to Create Binding with the Data Grid 
                                    /// Created : OCT-20-2019
                                    speakerList.Insert(speakerList.Count, Spkr);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure partway through is logged, and rows changed before it stay changed.
                DisplayString(ex.StackTrace);
            }
        }
        /// <summary>
        /// Adds one row for a chairman or special-station seat whose microphone came on, taking the
        /// name, times and ids from the seat's participant.
        /// </summary>
        private void AddChairmanOrNoteBookerToSpeakerTable(SeatActivity seatActivity)
        {

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new AddChairmanToSpeakerTableDelegate(AddChairmanOrNoteBookerToSpeakerTable), new object[] { seatActivity });
                return;
            }
            // Runs under the microphone form's lock, as the other speaker-list changes do.
            lock (microPhoneStatus.microphoneStatusLock)
            {


                Speaker Speaker = new Speaker();
                // The names are joined with spaces only when the first and middle names are both
                // non-empty; otherwise the three parts are joined without spaces, so "A", "" and
                // "B" give "AB".
                if (seatActivity.Seat.Participant.ParticipantData.FirstName != "" && seatActivity.Seat.Participant.ParticipantData.MiddleName != "")
                {
                    Speaker.Speakers = seatActivity.Seat.Participant.ParticipantData.FirstName + " " + seatActivity.Seat.Participant.ParticipantData.MiddleName + " " + seatActivity.Seat.Participant.ParticipantData.LastName;
                }
                else
                {
                    Speaker.Speakers = seatActivity.Seat.Participant.ParticipantData.FirstName;
                    Speaker.Speakers += seatActivity.Seat.Participant.ParticipantData.MiddleName;
                    Speaker.Speakers += seatActivity.Seat.Participant.ParticipantData.LastName;
                }
                RemainingTime = new TimeSpan(seatActivity.Seat.Participant.ParticipantData.RemainingSpeechTime * 10000000);
                DisplayTime = string.Format(System.Globalization.CultureInfo.InvariantCulture, SpeechTimeFormatString,
                                               Math.Abs(RemainingTime.Minutes), Math.Abs(RemainingTime.Seconds));
                // Remaining time for note booker and chairman should be blank
                Speaker.Remaining_Time = string.Empty;
                // Remaining time is stored in ms, although the countdown skips chairman and
                // special-station rows.
                Speaker.RemainingSpeechTime = seatActivity.Seat.Participant.ParticipantData.RemainingSpeechTime * 1000;
                Speaker.ParticcipantId = seatActivity.Seat.Participant.Id;
                Speaker.SeatId = seatActivity.Seat.Id;
                // The running state is simply the mic state, with no check for a timer on hold.
                Speaker.MicrophoneActiveAndRunning = seatActivity.Seat.SeatData.MicrophoneActive;
                Speaker.SeatType = seatActivity.Seat.SeatData.SeatType;
                Speaker.IsSpecialStation = seatActivity.Seat.SeatData.IsSpecialStation;
                // Appended at the end; RemoveCharimanMicPhoneStatus later removes every row with
                // this seat id.
                speakerList.Add(Speaker);
                microPhoneStatus.speakerBindingSource.DataSource = speakerList;
            }
        }
        /// <summary>
        /// Adds a row for each special-equipment participant whose microphone is on and whose seat
        /// id is not yet in speakerList. This method adds rows but never removes them.
        /// </summary>
        private void UpdateChairmanToSpeakerDataTable()
        {
            /// This condition is used to call the UpdateChairmanSpeakerDataTable
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateChairmantoSpeakerDataTableDelegate(UpdateChairmanToSpeakerDataTable));
                return;
            }

            if (discussionData.SpecialEquipment != null)
            {
                /// Seat ID for other logic added
                /// Created : OCT-20-2019
                foreach (ParticipantContainer participant in discussionData.SpecialEquipment.Participants)
                {
                    // Participants without a seat are skipped.
                    if (participant.Seat != null)
                    {
                        // Only seats with a live microphone add a row.
                        if (participant.Seat.SeatData.MicrophoneActive)
                        {
                            lock (microPhoneStatus.microphoneStatusLock)
                            {

                                Speaker Speaker = new Speaker();
                                Speaker.Speakers = participant.ParticipantData.FirstName + " " + participant.ParticipantData.MiddleName + " " + participant.ParticipantData.LastName;
                                RemainingTime = new TimeSpan(participant.ParticipantData.RemainingSpeechTime * 10000000);
                                DisplayTime = string.Format(System.Globalization.CultureInfo.InvariantCulture, SpeechTimeFormatString,
                                                   Math.Abs(RemainingTime.Minutes), Math.Abs(RemainingTime.Seconds));
                                // Remaining time for note booker and chairman should be blank
                                Speaker.Remaining_Time = string.Empty;
                                Speaker.RemainingSpeechTime = participant.ParticipantData.RemainingSpeechTime * 1000;
                                Speaker.ParticcipantId = participant.Id;

                                /// Added the attributes like Seat Id, MicActive and Running and Seat Type
                                /// Created : OCT-17-2019
                                Speaker.SeatId = participant.Seat.Id;
                                Speaker.MicrophoneActiveAndRunning = participant.Seat.SeatData.MicrophoneActive;
                                Speaker.SeatType = participant.Seat.SeatData.SeatType;
                                Speaker.IsSpecialStation = participant.Seat.SeatData.IsSpecialStation;
                                /// Checks the newest list with an existing list before adding the speaker
                                /// Created : OCT-21-2019
                                if (speakerList.Count > 0)
                                {
                                    // A seat id that is already listed keeps its row, so a
                                    // repeated list adds nothing for it.
                                    List<Speaker> lstSpeaker = speakerList.Where(x => x.SeatId == participant.Seat.Id).ToList();
                                    if (lstSpeaker.Count == 0)
                                    {
                                        speakerList.Add(Speaker);
                                    }
                                }
                                else
                                {
                                    speakerList.Add(Speaker);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes every row that has the participant's seat id: name, time text, times, running
        /// state, and the stopwatch state of the participant's group.
        /// </summary>
        private void UpdateMicrophoneStatusInSpeakersTable(ParticipantActivity particpantActivity)
        {
            /// This condition is used to call the UpdateMicrophoneStatusInSpeakersTable
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateMicrophoneStatusInSpeakersTableDelegate(UpdateMicrophoneStatusInSpeakersTable), new object[] { particpantActivity });
                return;
            }

            try
            {
                /// Check if the Mic Status is On or Speech Timer is not on Hold
                /// Updated on : OCT-21-2019
                /// To Check if the Mic needs to be made to false and Updated
                bool isTimerStarted = false;

                /// Added for Participant Speech timer Onhold
                /// Microphone status update for delegate participant on/off and speech timer on hold
                /// Created : OCT-21-2019
                if (particpantActivity.Participant.Seat.SeatData.MicrophoneActive && !particpantActivity.Participant.ParticipantData.SpeechTimerOnHold)
                {
                    // Running only when the mic is on and the participant's timer is not on hold.
                    isTimerStarted = true;
                }

                lock (microPhoneStatus.microphoneStatusLock)
                {
                    /// Single UnSubscribe to Prevent Cross Threading Operation
                    if (speakerList.Count > 0)
                    {
                        // Every row with this seat id is updated, so duplicate rows for one seat
                        // all change together.
                        foreach (Speaker Spkr in speakerList)
                        {
                            if (Spkr.SeatId == particpantActivity.Participant.Seat.Id)
                            {
                                Spkr.Speakers = particpantActivity.Participant.ParticipantData.FirstName + " "
                                            + particpantActivity.Participant.ParticipantData.MiddleName + " " + particpantActivity.Participant.ParticipantData.LastName;

                                /// BUG No. DCNSW-7829 Speech Time Count Issue for the First Time
                                /// BUG No. DCNSW-7875 Speech Remaining TIme Is +1 
                                /// Fix Updated on Nov-11-2019
                                RemainingTime = new TimeSpan(particpantActivity.Participant.ParticipantData.RemainingSpeechTime * 10000000);
                                DisplayTime = string.Format(System.Globalization.CultureInfo.InvariantCulture, SpeechTimeFormatString,
                                                           Math.Abs(RemainingTime.Minutes), Math.Abs(RemainingTime.Seconds));
                                // A negative remaining time gets a minus sign, so -30 s shows
                                // -00:30, while 0 shows 00:00.
                                if (particpantActivity.Participant.ParticipantData.RemainingSpeechTime <= -1)
                                    Spkr.Remaining_Time = "-" + DisplayTime;
                                else
                                    Spkr.Remaining_Time = DisplayTime;
                                /// ENHANCEMENT : Updated to Real Remaining Speech in MilliSeconds for Stopwatch Countin
                                Spkr.RemainingSpeechTime = (particpantActivity.Participant.ParticipantData.RemainingSpeechTime * 1000);
                                Spkr.ParticcipantId = particpantActivity.Participant.Id;

                                /// Added the attributes like Seat Id, MicActive and Running and Seat Type
                                /// Created : OCT-17-2019
                                Spkr.MicrophoneActiveAndRunning = isTimerStarted;
                                Spkr.SeatType = particpantActivity.Participant.Seat.SeatData.SeatType;
                                // Both times are reset, so the countdown restarts from the
                                // server's value.
                                Spkr.InitialRemSpeechTime = particpantActivity.Participant.ParticipantData.RemainingSpeechTime * 1000;

                                // Only the group's stopwatch state is copied; its count and time
                                // come from seat and discussion messages.
                                List<Groups> newList = groupSpeechTimeList.Where(x => x.GroupName == particpantActivity.Participant.Group.Name).ToList();
                                foreach (Groups item in newList)
                                {
                                    // The stopwatch state is set on every group entry with this
                                    // name.
                                    item.StopWatchState = particpantActivity.Participant.Group.StopWatchState;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with their stack trace, and rows already changed stay
                // changed.
                DisplayString(ex.StackTrace);
            }
        }

        /// <summary>
        /// Adjusts a group's live-microphone count and time when a delegate seat's microphone goes
        /// on or off.
        /// </summary>
        private void UpdateGroupSpeechListOnSeatActivityMicOnOff(SeatActivity seatActivity)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateGroupSpeechListOnSeatActivityMicOnOffDelagte(UpdateGroupSpeechListOnSeatActivityMicOnOff), new object[] { seatActivity });
                return;
            }

            // Seats with IsReposnding set leave the group list unchanged.
            if (!seatActivity.Seat.IsReposnding)
            {
                // Mic off: the count drops by one, and the time and stopwatch state are refreshed.
                if (seatActivity.Seat.SeatData.MicrophoneActive == false)
                {
                    if (seatActivity.Seat.Participant.Group != null)
                    {
                        IEnumerable<Groups> list = groupSpeechTimeList.Where(x => x.GroupName == seatActivity.Seat.Participant.Group.Name);
                        foreach (Groups item in list)
                        {
                            // The count never goes below 0; a group already at 0 keeps its old
                            // time and state.
                            if (item.ActiveSpeakerCount > 0)
                            {
                                item.ActiveSpeakerCount--;
                                if (seatActivity.Seat.Participant.Group.RemainingGroupSpeechTime == -1)
                                {
                                    // A value of -1 from the server means no limit and is stored
                                    // as INFINITE_SPEECH_TIME, which the group countdown skips.
                                    item.GroupSpeechTimeLimit = INFINITE_SPEECH_TIME;
                                    item.StopWatchState = seatActivity.Seat.Participant.Group.StopWatchState;
                                }
                                else
                                {
                                    // Converts seconds to ms; for example, 90 gives 90000.
                                    item.GroupSpeechTimeLimit = seatActivity.Seat.Participant.Group.RemainingGroupSpeechTime * 1000;
                                    item.StopWatchState = seatActivity.Seat.Participant.Group.StopWatchState;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A participant without a group is logged and nothing else changes.
                        activityLogUpdater.ReportActivity(() => activityLogListView.Items.Add("Group was null"));
                        return;
                    }
                }
                else if (seatActivity.Seat.SeatData.MicrophoneActive == true)
                {
                    if (seatActivity.Seat.Participant.Group != null)
                    {
                        IEnumerable<Groups> list = groupSpeechTimeList.Where(x => x.GroupName == seatActivity.Seat.Participant.Group.Name);
                        foreach (Groups item in list)
                        {
                            // Mic on: the count goes up by one, with the same time and state
                            // refresh.
                            item.ActiveSpeakerCount++;
                            if (seatActivity.Seat.Participant.Group.RemainingGroupSpeechTime == -1)
                            {
                                item.GroupSpeechTimeLimit = INFINITE_SPEECH_TIME;
                                item.StopWatchState = seatActivity.Seat.Participant.Group.StopWatchState;
                            }
                            else
                            {
                                item.GroupSpeechTimeLimit = seatActivity.Seat.Participant.Group.RemainingGroupSpeechTime * 1000;
                                item.StopWatchState = seatActivity.Seat.Participant.Group.StopWatchState;
                            }
                        }
                    }
                    else
                    {
                        activityLogUpdater.ReportActivity(() => activityLogListView.Items.Add("Group was null"));
                    }
                }
            }
        }
        /// <summary>
        /// Version of the update used for seat messages. It changes only rows for this seat whose
        /// running state differs, so a repeated message with the same state keeps the countdown
        /// going.
        /// </summary>
        private void UpdateMicrophoneStatusInSpeakersTable(int seatId, bool micStatus, int remTime)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateMicrophoneStatusInSpeakersTableForSeatDelegate(UpdateMicrophoneStatusInSpeakersTable), new object[] { seatId, micStatus, remTime });
                return;
            }

            try
            {
                {
                    // Rows are matched by seat id and compared on their running state.
                    foreach (Speaker spkr in speakerList)
                    {
                        /// Removed Hardcoding of the Chairman as a Specifi Case
                        //Condition Updated : OCT-21-2019
                        /* New Condition Implemented to Update the values in the set
                         * SeatId & MicrophoneActiveAndRunning && SpeechTimeOnHold
                         */
                        if ((spkr.SeatId == seatId) &&
                            (spkr.MicrophoneActiveAndRunning != micStatus))
                        {

                            /// Bug No. DCNSW-7817 Remediated Speech Time Counter Reset Issue
                            spkr.RemainingSpeechTime = remTime * 1000;
                            // Both times restart from the server's value; for example, 45 s gives
                            // 45000 ms.
                            spkr.InitialRemSpeechTime = remTime * 1000;

                            /// Reassignment of Microphone Actove and Running Status for InitialValue Set
                            /// Created : OCT-21-2019
                            spkr.MicrophoneActiveAndRunning = micStatus;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with their message only.
                DisplayString("Exception occurred: " + ex.Message);
            }
        }


        /// <summary>
        /// Removes every speaker row with this seat id, whatever its type.
        /// </summary>
        private void RemoveCharimanMicPhoneStatus(int seatId)
        {
            /// This condition is used to call the RemoveCharimanMicPhoneStatus
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new RemoveChairmanMicStatusDelegate(RemoveCharimanMicPhoneStatus), new object[] { seatId });
                return;
            }

            try
            {
                {
                    lock (microPhoneStatus.microphoneStatusLock)
                    {
                        // The matches are copied with ToList first, because removing from
                        // speakerList while enumerating it would throw.
                        List<Speaker> chairmanSpkr = speakerList.Where(x => x.SeatId == seatId).ToList();
                        foreach (Speaker item in chairmanSpkr)
                        {
                            speakerList.Remove(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayString("Exception occurred: " + ex.Message);
                DisplayString(ex.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds either the request rows (IsResponse false) or the response rows (true) from
        /// discussionData. Non-chairman rows of that kind are removed first, then one row is
        /// appended per participant of the matching list.
        /// </summary>
        private void UpdateMicrophoneRequestList(bool IsResponse)
        {
            /// This condition is used to call the UpdateMicrophoneRequestList
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateMicrophoneRequestListDelegate(UpdateMicrophoneRequestList), new object[] { IsResponse });
                return;
            }

            // Requests Data List
            if (requestlist.Count > 0)
            {
                lock (requestlist)
                {
                    // Chairman rows of either kind are kept.
                    List<Requests> reqList = requestlist.Where(x => x.SeatType != "Chairman" && x.IsResponse == IsResponse).ToList();
                    foreach (Requests item in reqList)
                    {
                        requestlist.Remove(item);
                    }
                }
            }
            if (!IsResponse)
            {
                // discussionData is read when the posted call runs, so the list may be newer than
                // the message that asked for this update.
                foreach (ParticipantContainer part in discussionData.RequestList.Participants)
                {
                    Requests reqs = new Requests();
                    lock (requestlist)
                    {
                        reqs.Request = part.ParticipantData.FirstName + " " + part.ParticipantData.MiddleName + " " + part.ParticipantData.LastName;
                        // Without a seat, the row has no seat id or type, so the next rebuild
                        // removes it along with the others.
                        if (part.Seat != null)
                        {
                            reqs.SeatId = part.Seat.Id.ToString();
                            reqs.SeatType = part.Seat.SeatData.SeatType;
                        }
                        reqs.IsResponse = IsResponse;
                        requestlist.Insert(requestlist.Count, reqs);
                    }
                }
                // Only the request branch rebinds the grid.
                microPhoneStatus.requestsBindingSource.DataSource = requestlist;
            }

            if (IsResponse)
            {
                foreach (ParticipantContainer part in discussionData.ResponseList.Participants)
                {
                    Requests reqs = new Requests();
                    lock (requestlist)
                    {
                        reqs.Request = part.ParticipantData.FirstName + " " + part.ParticipantData.MiddleName + " " + part.ParticipantData.LastName;
                        if (part.Seat != null)
                        {
                            reqs.SeatId = part.Seat.Id.ToString();
                            reqs.SeatType = part.Seat.SeatData.SeatType;
                        }
                        reqs.IsResponse = IsResponse;
                        requestlist.Insert(requestlist.Count, reqs);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one entry per group of the started session. It does not clear the list first, so
        /// entries stay until SessionStopped or a disconnect empties the list.
        /// </summary>
        private void UpdateGroupSpeechTimeListOnSessionStart(SessionActivity sessionActivity)
        {
            /// This condition is used to call the UpdateGroupSpeechTimeListOnSessionStart
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdateGroupSpeechTimeListOnSessionStartDelegate(UpdateGroupSpeechTimeListOnSessionStart), new object[] { sessionActivity });
                return;
            }

            foreach (GroupContainer grpCont in sessionActivity.Session.Groups)
            {
                Groups group = new Groups();
                // The group named "-" gets no entry.
                if (grpCont.Name != "-")
                {
                    group.GroupName = grpCont.Name;
                    // -1 means no limit and is stored as INFINITE_SPEECH_TIME, which the countdown
                    // skips. Other values are seconds; for example, 300 gives 300000 ms.
                    if (grpCont.RemainingGroupSpeechTime == -1)
                    {
                        group.GroupSpeechTimeLimit = INFINITE_SPEECH_TIME;
                    }
                    else
                    {
                        group.GroupSpeechTimeLimit = grpCont.RemainingGroupSpeechTime * 1000;
                    }
                    // New groups start with no live speakers; seat and active-list messages count
                    // them.
                    group.ActiveSpeakerCount = 0;
                    group.StopWatchState = grpCont.StopWatchState;
                    groupSpeechTimeList.Add(group);
                }
            }
            // Rebinds the group screen to the list.
            groupSpeechTimerForm.groupSpeechTimeBindingSource.DataSource = groupSpeechTimeList;
        }

        /// <summary>
        /// Runs on a pool thread from System.Timers.Timer and re-posts itself to the UI thread.
        /// Every form reference that is not null gets its header clock updated, whether or not the
        /// form is shown.
        /// </summary>
        private void SmdTimer_Tick(object sender, EventArgs e)
        {
            /// Method to update the header date and time of all the presentation screens
            /// Added : Nov-04-2019
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(SmdTimer_Tick), new object[] { sender, e });
                return;
            }
            if (indvVotingResults != null)
            {
                indvVotingResults.UpdateHeaderDateAndTime();
            }
            if (groupResults != null)
            {
                groupResults.UpdateHeaderDateAndTime();
            }
            if (totalResults != null)
            {
                totalResults.UpdateHeaderDateAndTime();
            }
            if (microPhoneStatus != null)
            {
                microPhoneStatus.UpdateHeaderDateAndTime();
            }
            if (attendanceRegistration != null)
            {
                attendanceRegistration.UpdateHeaderDateAndTime();
            }
            if (currentAgenda != null)
            {
                currentAgenda.UpdateHeaderDateAndTime();
            }
            if (groupSpeechTimerForm != null)
            {
                groupSpeechTimerForm.UpdateHeaderDateAndTime();
            }
        }
        /// <summary>
        /// Counts down the remaining time of groups with live speakers, using the real time elapsed
        /// since the last tick.
        /// </summary>
        private void GroupSpeechTimer_Tick(object sender, EventArgs e)
        {
            /// Method to update the group speech time limits every second
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(GroupSpeechTimer_Tick), new object[] { sender, e });
                return;
            }

            TimeSpan timeDiff;

            /// Timer instance to register stopwatch hot when a speaker loses and gains access and updating its 
            /// elapsed time before changing the timestamp
            DateTime now = System.DateTime.Now;
            // Measured on the UI thread, so a delayed tick subtracts the real time that has
            // passed; for example, 1.3 s gives 1300 ms.
            timeDiff = now.Subtract(groupSpeechCurrentTime);
            // The two reads of Now are separate, so the small gap between them is not counted.
            groupSpeechCurrentTime = System.DateTime.Now;


            /// Timer to update speak time limits without individual instances
            lock (groupSpeechTimeList)
            {
                foreach (Groups group in groupSpeechTimeList)
                {
                    // Only running groups with at least one live speaker and a finite limit are
                    // counted down, and the value can go below 0.
                    if (group.StopWatchState == STOPWATCH_STATE.STOPWATCH_RUNNING
                        && group.ActiveSpeakerCount > 0 && group.GroupSpeechTimeLimit != INFINITE_SPEECH_TIME)
                    {
                        group.GroupSpeechTimeLimit -= (long)timeDiff.TotalMilliseconds;
                    }
                }
            }
        }

        /// Vote Limit Timer Object Updates every Second
        /// Created : NOV-05-2019
        private void VotingTimer_Tick(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(VotingTimer_Tick), new object[] { sender, e });
                return;
            }
            // The timer is stopped while the elapsed time is measured and then restarted. The
            // reference time moves on by the whole seconds counted below, so the fraction left
            // over is counted on a later tick.
            votingTimeLimitTimer.Stop();
            TimeSpan timeDiff = System.DateTime.Now.Subtract(votingLimitCurrentTime);
            votingTimeLimitTimer.Start();
            votingLimitCurrentTime = votingLimitCurrentTime.AddSeconds((int)timeDiff.TotalSeconds);
            
            // Nothing changes without a voting object and its metadata.
            if (votingResults != null)
            {
                if (votingResults.VotingData != null)
                {
                    if (votingStopped == false)
                    {
                        // Counts down only while time remains and the vote has not stopped.
                        if (votingResults.VotingData.RemainingVotingTime > 0)
                        {
                            // The elapsed time is truncated to whole seconds, so a tick 1.6 s
                            // after the last one subtracts 1 and leaves 0.6 s for the next. The
                            // countdown only runs while the remaining time is above 0, so once it
                            // reaches 0 or below it is no longer decremented.
                            votingResults.VotingData.RemainingVotingTime = votingResults.VotingData.RemainingVotingTime - (int)timeDiff.TotalSeconds;
                            if (votingResults.VotingData.RemainingVotingTime > 0)
                            {
                                votingTimeLimitTimer.Start();
                            }
                            // Every screen gets the new value. A late tick can push it below 0;
                            // for example, 1 s left and 2 s elapsed gives -1.
                            indvVotingResults.UpdateRemainingVotingTime(votingResults.VotingData.RemainingVotingTime);
                            totalResults.UpdateRemainingVotingTime(votingResults);
                            groupResults.UpdateRemainingVotingTime(votingResults);
                        }
                    }
                    else if (votingStopped == true)
                    {
                        // A tick that arrives after a stop pushes the remaining time (set to 0 by
                        // VotingStopped) to the three result screens.
                        indvVotingResults.UpdateRemainingVotingTime(votingResults.VotingData.RemainingVotingTime);
                        totalResults.UpdateRemainingVotingTime(votingResults);
                        groupResults.UpdateRemainingVotingTime(votingResults);
                    }
                }
            }
        }

        /// <summary>
        /// Decrements the remaining speech time of the active speakers
        /// Created : OCT-21-2019
        /// </summary>
        private void MicrophoneStatusTimer_Tick(object sender, EventArgs e)
        {
            // Counts down the remaining time of running delegate rows, using the real time elapsed
            // since the last tick.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(MicrophoneStatusTimer_Tick), new object[] { sender, e });
                return;
            }
            TimeSpan timeDiff;

            /// Timer instance to register stopwatch hot when a speaker loses and gains access and updating its 
            /// elapsed time before changing the timestamp
            DateTime now = System.DateTime.Now;
            // Measured on the UI thread, so the decrement matches the real time that has passed
            // even when ticks arrive late.
            timeDiff = now.Subtract(microphoneStatusCurrentTime);
            microphoneStatusCurrentTime = System.DateTime.Now;


            /// Timer to update speak time limits without individual instances
            lock (speakerList)
            {
                // No countdown happens while disconnected.
                if (connectionStatus == true)
                {
                    foreach (Speaker speaker in speakerList)
                    {
                        // Only running delegate rows with a participant id and a timer count down;
                        // chairman, special-station, id 0 and -1000 rows are skipped. For example,
                        // a row at 60000 ms drops by about 1000 per tick.
                        if (speaker.MicrophoneActiveAndRunning && speaker.SeatType != "Chairman" && !speaker.IsSpecialStation && speaker.ParticcipantId != 0 && speaker.InitialRemSpeechTime != -1000)
                        {
                            // To decrement the elapsed time from each speaker
                            speaker.RemainingSpeechTime -= (long)timeDiff.TotalMilliseconds;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a grid's Visible on the grid's own thread. From another thread it posts itself only
        /// if the grid's handle exists; otherwise the call is dropped.
        /// </summary>
        private void ChangeVisibilityofGridView(DataGridView gridViewControl, bool isVisible)
        {
            ChangeVisibilityOfDataGridViewDelegate del = new ChangeVisibilityOfDataGridViewDelegate(ChangeVisibilityofGridView);
            if (gridViewControl.InvokeRequired)
            {
                if (gridViewControl.IsHandleCreated)
                {
                    gridViewControl.BeginInvoke(del, new object[] { gridViewControl, isVisible });
                }
            }
            else
            {
                gridViewControl.Visible = isVisible;
            }
        }

        /// <summary>
        /// Empties the request rows on the UI thread, where the bound grid lives.
        /// </summary>
        private void ClearRequestList()
        {
            /// This condition is used to call the ClearRequestList
            /// of MicrophoneStatus form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ClearRequestListDelegate(ClearRequestList));
                return;
            }
            requestlist.Clear();
        }

        /// <summary>
        /// Empties the group list on the UI thread; SessionStopped and a disconnect call it.
        /// </summary>
        private void ClearGroupSpeechTimes()
        {
            /// This condition is used to call the ClearGroupSpeechTimes
            /// of GroupSpeechTimer form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ClearGroupSpeechTimeListDelegate(ClearGroupSpeechTimes));
                return;
            }
            groupSpeechTimeList.Clear();
        }

        /// <summary>
        /// Empties the individual rows on the UI thread.
        /// </summary>
        private void ClearIndvResultsDataSource()
        {
            /// This condition is used to call the ClearIndvResultsDataSource
            /// of IndividualResult form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ClearIndvResultsDataSourceDelegate(ClearIndvResultsDataSource));
                return;
            }
            indvResultsDataSource.Clear();
        }

        /// <summary>
        /// Empties all speaker rows, chairman rows included, on the UI thread.
        /// </summary>
        private void ClearSpeakersList()
        {
            /// This condition is used to call the ClearSpeakersList
            /// of MicrophoneStatus form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ClearSpeakersListDelegate(ClearSpeakersList));
                return;
            }

            speakerList.Clear();
        }

        /// <summary>
        /// Checking this button unchecks the others, whose handlers close their forms, and then
        /// opens this screen. Without a connection, it logs the attempt and unchecks itself, which
        /// runs this handler again through its unchecked branch.
        /// </summary>
        private void radioBtnIndvResults_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnIndvResults.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAttendanceRegn.Checked = false;
                    radioBtnGroupResults.Checked = false;
                    radioBtnSpeakers.Checked = false;
                    radioBtnTotalResults.Checked = false;
                    radioBtnAgenda.Checked = false;
                    radioBtnGroupSpeechTime.Checked = false;
                    ShowIndividualVotingResults();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    radioBtnIndvResults.Checked = false;
                }
            }
            else
            {
                // Unchecked: the form is closed, and its FormClosing handler finds the button
                // already unchecked.
                if (indvVotingResults != null)
                {
                    indvVotingResults.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern, for the group results screen.
        /// </summary>
        private void radioBtnGroupResults_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnGroupResults.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAttendanceRegn.Checked = false;
                    radioBtnAgenda.Checked = false;
                    radioBtnSpeakers.Checked = false;
                    radioBtnTotalResults.Checked = false;
                    radioBtnIndvResults.Checked = false;
                    radioBtnGroupSpeechTime.Checked = false;
                    ShowGroupVotingResuts();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    radioBtnGroupResults.Checked = false;
                }
            }
            else
            {
                if (groupResults != null)
                {
                    groupResults.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern, for the total results screen; here the log column is not resized when
        /// there is no connection.
        /// </summary>
        private void radioBtnTotalResults_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnTotalResults.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAttendanceRegn.Checked = false;
                    radioBtnGroupResults.Checked = false;
                    radioBtnSpeakers.Checked = false;
                    radioBtnAgenda.Checked = false;
                    radioBtnIndvResults.Checked = false;
                    radioBtnGroupSpeechTime.Checked = false;
                    ShowTotalVotingResults();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    radioBtnTotalResults.Checked = false;
                }
            }
            else
            {
                if (totalResults != null)
                {
                    totalResults.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern, for the speakers and requests screen.
        /// </summary>
        private void radioBtnSpeakers_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnSpeakers.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAttendanceRegn.Checked = false;
                    radioBtnGroupResults.Checked = false;
                    radioBtnAgenda.Checked = false;
                    radioBtnTotalResults.Checked = false;
                    radioBtnIndvResults.Checked = false;
                    radioBtnGroupSpeechTime.Checked = false;
                    ShowMicrophoneStatus();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    radioBtnSpeakers.Checked = false;
                }
            }
            else
            {
                if (microPhoneStatus != null)
                {
                    microPhoneStatus.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern, for the group speech screen.
        /// </summary>
        private void radioBtnGroupSpeechTime_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnGroupSpeechTime.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAttendanceRegn.Checked = false;
                    radioBtnGroupResults.Checked = false;
                    radioBtnAgenda.Checked = false;
                    radioBtnTotalResults.Checked = false;
                    radioBtnIndvResults.Checked = false;
                    radioBtnSpeakers.Checked = false;
                    ShowGroupSpeechTimers();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    radioBtnGroupSpeechTime.Checked = false;
                }
            }
            else
            {
                if (groupSpeechTimerForm != null)
                {
                    groupSpeechTimerForm.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern, for the agenda screen.
        /// </summary>
        private void radioBtnAgenda_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnAgenda.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAttendanceRegn.Checked = false;
                    radioBtnGroupResults.Checked = false;
                    radioBtnSpeakers.Checked = false;
                    radioBtnTotalResults.Checked = false;
                    radioBtnIndvResults.Checked = false;
                    radioBtnGroupSpeechTime.Checked = false;
                    ShowAgenda();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    radioBtnAgenda.Checked = false;
                }
            }
            else
            {
                if (currentAgenda != null)
                {
                    currentAgenda.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern, for the attendance screen.
        /// </summary>
        private void radioBtnAttendanceRegn_CheckedChanged(object sender, EventArgs e)
        {
            /// Created on 22/Nov/2019
            if (radioBtnAttendanceRegn.Checked)
            {
                if (connectionStatus)
                {
                    radioBtnAgenda.Checked = false;
                    radioBtnGroupResults.Checked = false;
                    radioBtnSpeakers.Checked = false;
                    radioBtnTotalResults.Checked = false;
                    radioBtnIndvResults.Checked = false;
                    radioBtnGroupSpeechTime.Checked = false;
                    ShowAttendanceregistration();
                }
                else
                {
                    DisplayString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " : Connection not establishied with the QUANERA-SW server.");
                    activityLogListView.Columns[0].Width = activityLogListView.Width - 5;
                    radioBtnAttendanceRegn.Checked = false;
                }
            }
            else
            {
                if (attendanceRegistration != null)
                {
                    attendanceRegistration.Close();
                }
            }
        }

        /// <summary>
        /// Closes each screen form that exists and then unchecks every screen button, whose
        /// handlers close their forms again.
        /// </summary>
        private void CloseAllScreens()
        {
            if (indvVotingResults != null)
            {
                indvVotingResults.Close();
            }
            if (groupResults != null)
            {
                groupResults.Close();
            }
            if (totalResults != null)
            {
                totalResults.Close();
            }
            if (microPhoneStatus != null)
            {
                microPhoneStatus.Close();
            }
            if (attendanceRegistration != null)
            {
                attendanceRegistration.Close();
            }
            if (currentAgenda != null)
            {
                currentAgenda.Close();
            }
            if (groupSpeechTimerForm != null)
            {
                groupSpeechTimerForm.Close();
            }
            radioBtnGroupSpeechTime.Checked = false;
            radioBtnAgenda.Checked = false;
            radioBtnAttendanceRegn.Checked = false;
            radioBtnIndvResults.Checked = false;
            radioBtnGroupResults.Checked = false;
            radioBtnSpeakers.Checked = false;
            radioBtnTotalResults.Checked = false;
        }

        /// <summary>
        /// Acts as a push button: checking it closes every screen, and it then unchecks itself,
        /// which runs this handler once more with nothing to do.
        /// </summary>
        private void radioBtnClose_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnClose.Checked)
            {
                CloseAllScreens();
                radioBtnClose.Checked = false;
            }
        }

        /// <summary>
        /// Attached by the connect click to the form it creates; it keeps the button unchecked once
        /// that form closes.
        /// </summary>
        private void indvVotingResults_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (radioBtnIndvResults.Checked)
            {
                radioBtnIndvResults.Checked = false;
            }
        }

        /// <summary>
        /// Empties the individual rows on the UI thread, re-posting itself when called from the
        /// reader.
        /// </summary>
        public void ClearPreviousResults()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ClearPreviousResultsDelegate(ClearPreviousResults));
                return;
            }
            else
            {
                if (indvResultsDataSource != null)
                {
                    indvResultsDataSource.Clear();
                }
            }
        }

        /// <summary>
        /// Turns the individual results into one row per participant id on the UI thread, then
        /// rebinds and refreshes the individual form.
        /// </summary>
        public void AddOrUpdateInterimResults(SMDVotingData votingIndvResults)
        {
            if (this.InvokeRequired)
            {
                // The list is bound to the individual results grid, so calls from the read loop
                // and the interim result tasks are re-posted to the UI thread, unless the window
                // is gone.
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(new AddOrUpdateInterimResultsDelegate(AddOrUpdateInterimResults), new object[] { votingIndvResults });
                }
                return;
            }
            /// New Row Instance for Updating Data Individual Results
            try
            {
                // All changes to the list happen under a lock on the list itself.
                lock (indvResultsDataSource)
                {
                    if (votingIndvResults != null && votingIndvResults.IndividualResults != null && votingIndvResults.IndividualResults.Count > 0)
                    {
                        // A participant id that is already listed has its old row removed and the
                        // new row appended, so a changed vote moves that participant to the end.
                        // For example, rows 1, 2, 3 followed by an update for 1 give 2, 3, 1.
                        for (int i = 0; i < votingIndvResults.IndividualResults.Count; i++)
                        {
                            IndvResults indvResult = new IndvResults();

                            /// Condition of IF ELSe to check if the compressed value for Voting and hence to Display
                            /// Changes appropriately if NOt Found "Not Voted" would be inserted in the Column
                            /// Updated on : OCT-17-2019 (New Answer Container Included)
                            int ansId = votingIndvResults.IndividualResults[i].AnswerId;
                            // An answer id that is not in votingIndvResults.Answers shows "Not
                            // Voted".
                            int index = votingIndvResults.Answers.FindIndex(ansCont => ansCont.Id == ansId);
                            if (index > -1)
                            {
                                indvResult.Answer = votingIndvResults.Answers[index].AnswerText;
                            }
                            else
                            {
                                indvResult.Answer = "Not Voted";
                            }

                            // The invariant culture keeps the id text, and so the match by id, the
                            // same on any system.
                            indvResult.ParticipantId = votingIndvResults.IndividualResults[i].Participant.Id.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            // Shown with the first and last name only, without the middle name.
                            indvResult.ParticipantName = votingIndvResults.IndividualResults[i].Participant.ParticipantData.FirstName + " " + votingIndvResults.IndividualResults[i].Participant.ParticipantData.LastName;
                            indvResult.ParticipantGroup = votingIndvResults.IndividualResults[i].Participant.Group.Name;

                            if (indvResultsDataSource.Count > 0)
                            {
                                List<IndvResults> indvRes = indvResultsDataSource.Where(x => x.ParticipantId == indvResult.ParticipantId).ToList();
                                if (indvRes.Count == 0)
                                {
                                    indvResultsDataSource.Add(indvResult);
                                }
                                else if (indvRes.Count > 0)
                                {
                                    foreach (IndvResults item in indvRes)
                                    {
                                        indvResultsDataSource.Remove(item);
                                    }
                                    indvResultsDataSource.Add(indvResult);
                                }
                            }
                            else if (indvResultsDataSource.Count == 0)
                            {
                                indvResultsDataSource.Add(indvResult);
                            }

                        }
                    }
                    // Rebinds and refreshes the form even when the input had no results.
                    indvVotingResults.indvResultsBindingSource.DataSource = indvResultsDataSource;
                    indvVotingResults.UpdateGridViewImage();
                    // The totals are passed on whether or not any individual rows changed.
                    indvVotingResults.UpdateTotalResults(votingIndvResults);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebinds the individual form's grid to the shared rows on the UI thread.
        /// </summary>
        public void UpdatedDataSourceForIndvResults()
        {
            /// This condition is used to call the UpdatedDataSourceForIndvResults
            /// of SmdClient (this) form in the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UpdatedDataSourceForIndvResultsDelegate(UpdatedDataSourceForIndvResults));
                return;
            }
            indvVotingResults.indvResultsBindingSource.DataSource = indvResultsDataSource;
        }

        /// <summary>
        /// Hiding the log also disables Clear Logs; an indeterminate state changes nothing.
        /// </summary>
        private void chkBoxHideLogs_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBoxHideLogs.CheckState == CheckState.Checked)
            {
                activityLogListView.Visible = false;
                btnClearLog.Enabled = false;
            }
            else if (chkBoxHideLogs.CheckState == CheckState.Unchecked)
            {
                activityLogListView.Visible = true;
                btnClearLog.Enabled = true;
            }
        }
    }
}
