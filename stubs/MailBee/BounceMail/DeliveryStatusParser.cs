// Stand-in for MailBee.NET's bounce parser: reads the recipients of a delivery report
// (message/delivery-status, or a plain-text bounce) and classifies each by the rules of an XML file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using MailBee.Mime;
using MimeKit;

namespace MailBee.BounceMail
{
    public class RecipientStatus
    {
        public string EmailAddress { get; internal set; }
        public bool IsBounced { get; internal set; }
        // The type of the rule that matched ("Hard" or "Soft") and the status code; empty when none did.
        public string Detailed { get; internal set; }
    }

    public class RecipientStatusCollection : List<RecipientStatus>
    {
    }

    public class Result
    {
        public Result()
        {
            Recipients = new RecipientStatusCollection();
        }

        public MailMessage OriginalMessage { get; internal set; }
        public RecipientStatusCollection Recipients { get; private set; }
    }

    public class DeliveryStatusParser
    {
        static readonly Regex StatusCode = new Regex(@"\b[245]\.\d{1,3}\.\d{1,3}\b");
        static readonly Regex Address = new Regex(@"[\w.+'-]+@[\w-]+(\.[\w-]+)+");
        readonly List<string[]> rules = new List<string[]>();
        readonly bool extractOriginalMessage;

        // The file holds <rules><rule type="Hard|Soft" status="start of the status code" text="phrase"/>...</rules>;
        // the first rule whose given attributes all match a recipient classifies it.
        public DeliveryStatusParser(string rulesFile, bool extractOriginalMessage)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(rulesFile);
            foreach (XmlElement rule in doc.SelectNodes("/rules/rule"))
            {
                rules.Add(new[] { rule.GetAttribute("type"), rule.GetAttribute("status"), rule.GetAttribute("text") });
            }
            this.extractOriginalMessage = extractOriginalMessage;
        }

        // Returns null for a message that is no delivery report and that no rule matches.
        public Result Process(MailMessage message)
        {
            MimeMessage mime = message.ToMime();
            Result result = new Result();
            MessageDeliveryStatus report = mime.BodyParts.OfType<MessageDeliveryStatus>().FirstOrDefault();
            if (report != null)
            {
                // The first group is about the report, the others one recipient each.
                foreach (HeaderList fields in report.StatusGroups.Skip(1))
                {
                    string recipient = fields["Final-Recipient"] ?? fields["Original-Recipient"] ?? "";
                    string action = (fields["Action"] ?? "failed").Trim().ToLowerInvariant();
                    result.Recipients.Add(Classify(recipient.Substring(recipient.IndexOf(';') + 1).Trim(), (fields["Status"] ?? "").Trim(),
                        fields["Diagnostic-Code"] ?? "", action == "failed" || action == "delayed"));
                }
            }
            else
            {
                string text = mime.TextBody ?? mime.HtmlBody ?? "";
                string status = StatusCode.Match(text).Value;
                IEnumerable<string> own = mime.From.Mailboxes.Concat(mime.To.Mailboxes).Select(m => m.Address.ToLowerInvariant());
                foreach (string address in Address.Matches(text).Cast<Match>().Select(m => m.Value.ToLowerInvariant()).Distinct().Except(own))
                {
                    RecipientStatus st = Classify(address, status, text, true);
                    if (st.IsBounced)
                    {
                        result.Recipients.Add(st);
                    }
                }
                if (result.Recipients.Count == 0)
                {
                    return null;
                }
            }
            MessagePart original = mime.BodyParts.OfType<MessagePart>().FirstOrDefault(p => p.Message != null);
            if (extractOriginalMessage && original != null)
            {
                result.OriginalMessage = new MailMessage(original.Message, 0);
            }
            return result;
        }

        RecipientStatus Classify(string address, string status, string text, bool failed)
        {
            string[] rule = rules.FirstOrDefault(r => (r[1].Length == 0 || status.StartsWith(r[1]))
                && (r[2].Length == 0 || text.IndexOf(r[2], StringComparison.OrdinalIgnoreCase) >= 0));
            return new RecipientStatus
            {
                EmailAddress = address,
                IsBounced = failed && rule != null,
                Detailed = rule == null ? "" : (rule[0] + " " + status).Trim()
            };
        }
    }
}
