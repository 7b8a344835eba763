using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Normevex
{
    public partial class UserControlContactsList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Writes one merged message per checked contact of the loaded list (generateMessageBW_DoWork
        /// on a worker while this thread keeps the window answering), into the queue folder or, for
        /// the pick-up method, in turn into each active pick-up folder. After each block of
        /// TotaMessageToGeneratePerBlock messages it waits TotaMessageToGeneratePerBlockPause
        /// seconds. Pause and Stop act between messages; a call while a job runs does nothing (Send
        /// resumes a paused job). Raises jobComleted at the end.
        /// </summary>
        public void StartSending()
        {
            if (jobInProgress)
            {
                return;
            }
            jobInProgress = true;
            emailGeneratedAndQueued = new List<string>();
            List<string> folders = new List<string>();
            if (GlobalStaticVariable.sendMethod == SENDMETHOD.SEND_TO_PICKUP_DIRECTORY)
            {
                PickUpFoldersList();
                folders.AddRange(SendMethodQuotaController.Keys);
            }
            int generated = 0;
            for (int row = 0; row < gridViewContactList.RowCount && !jobCancelled; row++)
            {
                if (!true.Equals(gridViewContactList.GetRowCellValue(row, colIsCheckedForSend)))
                {
                    continue;
                }
                string folder = folders.Count > 0 ? folders[generated % folders.Count] : "";
                generatingEmailsBW = new BackgroundWorker();
                generatingEmailsBW.DoWork += generateMessageBW_DoWork;
                generatingEmailsBW.RunWorkerCompleted += generateMessageBW_RunWorkerCompleted;
                generatingEmailsBW.RunWorkerAsync(new ArrayList { row, folder, folder == "" ? 0 : SendMethodQuotaController[folder] });
                WaitWhile(() => generatingEmailsBW.IsBusy);
                generated++;
                if (generated % Math.Max(1, GlobalStaticVariable.TotaMessageToGeneratePerBlock) == 0)
                {
                    startTime = DateTime.Now;
                    WaitWhile(() => !jobCancelled && (DateTime.Now - startTime).TotalSeconds < GlobalStaticVariable.TotaMessageToGeneratePerBlockPause);
                }
                WaitWhile(() => jobPaused && !jobCancelled);
            }
            SaveJobStatusInDB();
            jobInProgress = false;
            if (jobComleted != null)
            {
                jobComleted(this, EventArgs.Empty);
            }
        }

        void WaitWhile(Func<bool> condition)
        {
            while (condition())
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
