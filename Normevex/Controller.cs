using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Normevex
{
/// <summary>
/// Runs file split and join operations on thread-pool threads and reports progress back to the
/// owning form.
/// </summary>
public class Controller
{
    // private members accessible to worker thread
    private ContainerControl m_sender;
    /// <summary>
    /// This delegate receives a single int, the progress value. It is invoked on the form's UI
    /// thread.
    /// </summary>
    private Delegate m_senderDelegate;
    #region Constructor

    //get all private members initialized
    public Controller(Form owner, Delegate senderDelegate)
    {
        m_sender = owner;
        m_senderDelegate = senderDelegate;
    }

    #endregion

    #region Processor
    //unified method to do all request process
    public void ProcessRequest(RequestType req, params object[] parmList)
    {
        // The work is queued and this method returns immediately. A request type other than
        // FileSplit or FileJoin does nothing.
        if (req == RequestType.FileSplit)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(FileSplitterWorker), parmList);
        }
        else if ((req == RequestType.FileJoin))
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(FileJoinWorker), parmList);

        }
    }
    #endregion

    #region File Splitter

    //worker thread to do 'FileSplitter'
    private void FileSplitterWorker(object state)
    {
        try
        {
            // For a split, the parameters are: [0] the source path, [1] the segment size, [2] the
            // destination name.
            object[] param = (object[])state;

            //getting info for splitting file
            string fileToSplit = (string)param[0];
            // The value must be boxed as a long. A boxed int fails this unboxing cast with
            // InvalidCastException, which is then reported as a split failure.
            long segmentSize = (long)param[1];
            string destFileName = (string)param[2];
            FileSplitter spt = new FileSplitter();
            spt.ProgressNotify += new ProgressNotifyHandler(NotifyHandler);
            spt.SegmentSize = segmentSize;
            //splitting file and get segment count
            int segmentCnt = spt.SplitFile(fileToSplit, destFileName);
             // Invoke marshals the result to the UI thread and blocks this worker until the
             // message box closes.
             m_sender.Invoke(new ShowMessageDelegate(ShowMessage), 
                    segmentCnt);
        }
        catch (Exception ex)
        {
            // A form closed meanwhile has nothing left to report to.
            if (m_sender.IsDisposed)
            {
                return;
            }
            // Progress is forced to 100 so the UI's progress display completes even when the
            // operation fails.
            NotifyHandler(100);
            m_sender.Invoke(new ShowErrorMessageDelegate(ShowErrorMessage), 
                   ex);

        }

    }

    private void ShowMessage(int segments)
    {
        MessageBox.Show(m_sender, "Segments Created: " + segments, "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);

    }

    private void ShowErrorMessage(Exception ex)
    {
        MessageBox.Show(m_sender, "Failed on Split of file" +  ex , "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);

    }
    #endregion

    #region File Joiner
    //worker thread to do 'File Join'
    private void FileJoinWorker(object state)
    {
        try
        {
            object[] param = (object[])state;
            // For a join, the only parameter is [0], the file path passed to JoinFile.
            string file = (string)param[0];
            FileJoiner fjn = new FileJoiner();
            fjn.ProgressNotify += new ProgressNotifyHandler(NotifyHandler);
            fjn.JoinFile(file);
            // As for a split, the message is shown on the form's UI thread.
            m_sender.Invoke(new MethodInvoker(delegate { MessageBox.Show(m_sender, "Done joining file " , "Done", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
        }
        catch (Exception ex)
        {
            if (m_sender.IsDisposed)
            {
                return;
            }
            NotifyHandler(100);
            m_sender.Invoke(new MethodInvoker(delegate { MessageBox.Show(m_sender, "Failed on Join of file" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); }));
            

        }
    }
    #endregion
    #region Helper Methods
    //handler to recieve notifcation from file splitter and joiner



    private void NotifyHandler(int i)
    {
        // BeginInvoke posts the update to the UI thread without waiting, so reporting progress
        // never blocks the worker.
        m_sender.BeginInvoke(m_senderDelegate, i);
    }
    #endregion

    //request types
    public enum RequestType
    {
        FileSplit, FileJoin
    }
    protected delegate void ShowErrorMessageDelegate(Exception ex);
    protected delegate void ShowMessageDelegate(int segments);


}
}
