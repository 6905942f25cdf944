using System.Data;
using System.Windows.Forms;
using LandeNia.TraceListeners.Data;

namespace LandeNia
{
    /// <summary>
    /// Presentation screen that shows each group's casts per answer, counted from the individual
    /// results.
    /// </summary>
    public partial class GroupResultsForm : Form
    {
        private const string GroupColumnName = "Group";

        /// <summary>
        /// Held while the table is built or counted, since SmdClient does both from the read loop
        /// and from worker tasks.
        /// </summary>
        private readonly object resultsLock = new object();
        private SMDVotingData votingResults;
        private DataTable dtIntermediateIndvResults;

        private delegate void VotingDataDelegate(SMDVotingData votingData);
        private delegate void ShowResultsDelegate(DataTable results);

        public GroupResultsForm(SMDVotingData votingData)
        {
            InitializeComponent();
            votingResults = votingData;
            ShowHeader(votingData);
        }

        /// <summary>
        /// The group's casts per answer: a column for the group and one per answer, headed by the
        /// answer's text, and a row per group.
        /// </summary>
        public DataTable DtIntermediateIndvResults
        {
            get
            {
                return dtIntermediateIndvResults;
            }
            set
            {
                dtIntermediateIndvResults = value;
            }
        }

        /// <summary>
        /// Keeps the voting data, whose answers SmdClient sets afterwards, and shows its subject.
        /// </summary>
        public void UpdateHeaderData(SMDVotingData votingData)
        {
            // The data is kept at once, for CreateDtIntermediateTable that SmdClient calls next.
            votingResults = votingData;
            ShowHeader(votingData);
        }

        /// <summary>
        /// Builds an empty table with a column for each answer of the kept voting data.
        /// </summary>
        public void CreateDtIntermediateTable()
        {
            lock (resultsLock)
            {
                dtIntermediateIndvResults = new DataTable();
                dtIntermediateIndvResults.Columns.Add(GroupColumnName, typeof(string));
                if (votingResults != null && votingResults.Answers != null)
                {
                    foreach (AnswerContainer answer in votingResults.Answers)
                    {
                        dtIntermediateIndvResults.Columns.Add(answer.AnswerText, typeof(int)).DefaultValue = 0;
                    }
                }
                dtIntermediateIndvResults.PrimaryKey = new DataColumn[] { dtIntermediateIndvResults.Columns[GroupColumnName] };
                ShowResults(dtIntermediateIndvResults.Copy());
            }
        }

        /// <summary>
        /// Counts each group's casts per answer afresh from the whole list of individual results.
        /// </summary>
        public void AddOrUpdateInterimResults(SMDVotingData votingData)
        {
            lock (resultsLock)
            {
                if (dtIntermediateIndvResults == null || dtIntermediateIndvResults.Columns.Count == 0)
                {
                    CreateDtIntermediateTable();
                }
                dtIntermediateIndvResults.Rows.Clear();
                if (votingData == null || votingData.IndividualResults == null || votingData.Answers == null)
                {
                    return;
                }
                foreach (VotingIndividualResultContainer cast in votingData.IndividualResults)
                {
                    if (cast.Participant == null || cast.Participant.Group == null)
                    {
                        continue;
                    }
                    DataRow row = dtIntermediateIndvResults.Rows.Find(cast.Participant.Group.Name);
                    if (row == null)
                    {
                        row = dtIntermediateIndvResults.NewRow();
                        row[GroupColumnName] = cast.Participant.Group.Name;
                        dtIntermediateIndvResults.Rows.Add(row);
                    }
                    AnswerContainer castAnswer = votingData.Answers.Find(answer => answer.Id == cast.AnswerId);
                    if (castAnswer != null && dtIntermediateIndvResults.Columns.Contains(castAnswer.AnswerText))
                    {
                        row[castAnswer.AnswerText] = (int)row[castAnswer.AnswerText] + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the table. After the voting stopped, and on a screen that has no table yet, the
        /// table is first built and counted from the data.
        /// </summary>
        public void LoadVotingData(SMDVotingData votingData, bool stopped)
        {
            lock (resultsLock)
            {
                if (stopped || dtIntermediateIndvResults == null || dtIntermediateIndvResults.Columns.Count == 0)
                {
                    votingResults = votingData;
                    CreateDtIntermediateTable();
                    AddOrUpdateInterimResults(votingData);
                }
                ShowResults(dtIntermediateIndvResults.Copy());
            }
            ShowHeader(votingData);
        }

        /// <summary>
        /// Empties the rows of the table.
        /// </summary>
        public void ClearPreviousResults()
        {
            lock (resultsLock)
            {
                if (dtIntermediateIndvResults != null)
                {
                    dtIntermediateIndvResults.Rows.Clear();
                    ShowResults(dtIntermediateIndvResults.Copy());
                }
            }
        }

        /// <summary>
        /// Shows the remaining voting time, with the voting's subject.
        /// </summary>
        public void UpdateRemainingVotingTime(SMDVotingData votingData)
        {
            ShowHeader(votingData);
        }

        public void UpdateHeaderDateAndTime()
        {
            if (!this.IsDisposed)
            {
                header.UpdateDateAndTime();
            }
        }

        private void ShowHeader(SMDVotingData votingData)
        {
            // Calls that arrive after the screen has been disposed do nothing.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Calls from other threads are re-posted to the UI thread.
                this.BeginInvoke(new VotingDataDelegate(ShowHeader), new object[] { votingData });
                return;
            }
            header.ShowVotingData(votingData);
        }

        /// <summary>
        /// Shows a copy of the table, so the grid never reads the table while it is counted.
        /// </summary>
        private void ShowResults(DataTable results)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowResultsDelegate(ShowResults), new object[] { results });
                return;
            }
            dgvGroupResults.DataSource = results;
        }
    }
}
