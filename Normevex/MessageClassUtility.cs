using System;
using System.Collections;
using System.Data;
using System.IO;
using MailBee.Mime;

namespace Normevex
{
    /// <summary>
    /// Builds one message from its parts and the sending options of GlobalStaticVariable (set by
    /// frmMain.SetMessageSetting) and writes it as an .eml file.
    /// </summary>
    public class MessageClassUtility
    {
        /// <summary>
        /// Both callers pass a full file path in emlFileName, so saveFolder (a charset variable in
        /// frmMain.SaveEmail), row, useDkim/dkimKey (always off), the alternative-view flags and
        /// unusedFlag are not read. The body gets footText/footHtml only when appendFoot is set.
        /// Nothing is written when saveAsEml is false.
        /// </summary>
        public void getMessage(ref string subject, ref string senderName, ref string from, ref string replyTo, ref string to, ref string toDisplayName,
            ref int row, ref string footText, ref string footHtml, bool appendFoot, string html, string text, bool useDkim, ref string dkimKey,
            ref bool altViewsAdded, ref bool imagesAsAltView, ref string footText2, ref string footHtml2, ref ArrayList attachments, ref string xMailer,
            bool isHtml, ref string saveFolder, bool unusedFlag, bool saveAsEml, string emlFileName)
        {
            if (appendFoot)
            {
                html += footHtml;
                text += footText;
            }
            using (MailMessage msg = new MailMessage())
            {
                msg.From = new EmailAddress(from, senderName);
                msg.To.Add(to, toDisplayName);
                if (!String.IsNullOrEmpty(replyTo))
                {
                    msg.ReplyTo.Add(replyTo, "");
                }
                msg.Subject = subject ?? "";
                if (isHtml)
                {
                    msg.BodyHtmlText = html;
                }
                if (!String.IsNullOrEmpty(text) || !isHtml)
                {
                    msg.BodyPlainText = text ?? "";
                }
                if (attachments != null)
                {
                    foreach (string file in attachments)
                    {
                        msg.Attachments.Add(file);
                    }
                }
                msg.Priority = GlobalStaticVariable.MessagePriority;
                msg.Sensitivity = GlobalStaticVariable.MessageSentivity;
                msg.Organization = GlobalStaticVariable.Organization;
                if (GlobalStaticVariable.ConfirmReadEmailIsEnable)
                {
                    msg.ConfirmRead = String.IsNullOrEmpty(GlobalStaticVariable.ConfirmReadEmail) ? from : GlobalStaticVariable.ConfirmReadEmail;
                }
                if (GlobalStaticVariable.ConfirmReadReceiptEmailIsEnable)
                {
                    msg.ConfirmReceipt = String.IsNullOrEmpty(GlobalStaticVariable.ConfirmReadReceiptEmail) ? from : GlobalStaticVariable.ConfirmReadReceiptEmail;
                }
                // The bounce address becomes the envelope sender when the message is sent.
                if (!String.IsNullOrEmpty(GlobalStaticVariable.sendBounceBackTo))
                {
                    msg.Headers["Return-Path"] = GlobalStaticVariable.sendBounceBackTo;
                }
                if (!String.IsNullOrEmpty(xMailer))
                {
                    msg.Headers["X-Mailer"] = xMailer;
                }
                if (GlobalStaticVariable.dataSetCustomHeader != null)
                {
                    foreach (DataRow header in GlobalStaticVariable.dataSetCustomHeader.CutomHeader.Rows)
                    {
                        if (!true.Equals(header["IsActive"]) || String.IsNullOrEmpty(header["HeaderName"].ToString()))
                        {
                            continue;
                        }
                        msg.Headers[header["HeaderName"].ToString()] = header["HeaderValue"].ToString();
                    }
                }
                if (saveAsEml)
                {
                    msg.SaveMessage(emlFileName);
                }
            }
        }
    }
}
