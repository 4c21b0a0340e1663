/*
 * Keeps the sim state, the screen mode and, for a quarterly report, the financial report interrupt
 * entry the screen was opened for. RefreshData copies funds and days passed from the sim into
 * ShownFunds and ShownDay, and does nothing before Init. Closing, either directly or through
 * Escape, hides the screen and completes the stored entry only in QuarterlyReport mode.
 */
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The company status / quarterly report popup. Closing a quarterly report completes its
    /// interrupt entry, so the next interrupt shows.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_captainsQuarters_quarterlyReport")]
    public class SGCaptainsQuartersStatusScreen : UIModule
    {
        public enum ScreenMode
        {
            Status,
            QuarterlyReport
        }

        public SimGameState Sim { get; private set; }

        public ScreenMode CurrentMode { get; private set; }

        public SimGameInterruptManager.FinancialReportEntry ReportEntry { get; private set; }

        public int ShownFunds { get; private set; }

        public int ShownDay { get; private set; }

        public void Init(SimGameState sim)
        {
            this.Sim = sim;
            // Init puts the screen back in Status mode, so SetScreenMode has to be called after it
            // to show a quarterly report.
            this.CurrentMode = ScreenMode.Status;
        }

        public void SetScreenMode(ScreenMode mode)
        {
            this.CurrentMode = mode;
        }

        public void SetFinancialReportEntry(SimGameInterruptManager.FinancialReportEntry entry)
        {
            this.ReportEntry = entry;
        }

        public void RefreshData()
        {
            if (this.Sim == null)
            {
                return;
            }
            this.ShownFunds = this.Sim.Funds;
            this.ShownDay = this.Sim.DaysPassed;
        }

        public void Close()
        {
            this.Visible = false;
            if (this.CurrentMode == ScreenMode.QuarterlyReport && this.ReportEntry != null)
            {
                SimGameInterruptManager.FinancialReportEntry entry = this.ReportEntry;
                // The entry is cleared before Complete so that a second Close does not complete it
                // twice.
                this.ReportEntry = null;
                entry.Complete();
            }
        }

        public override bool HandleEscapeKeypress()
        {
            if (!this.Visible)
            {
                return false;
            }
            this.Close();
            return true;
        }
    }
}
