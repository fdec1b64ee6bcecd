/*
 * Sends a plain-text notification email through System.Net.Mail and reports the outcome as a bool
 * instead of throwing. The shorter overload forwards Settings.SmtpConfig to the main one. The main
 * overload validates the settings, builds the recipient list, and then sends through a single
 * SmtpClient.
 */
using System.Net;
using System.Net.Mail;

namespace SvcSentinel.Shared
{
    public static class EmailHelper
    {
        /// <summary>Sends using the global SmtpConfig. Pass toOverride to redirect recipients.</summary>
        public static Task<bool> SendEmailAsync(string subject, string body, IEnumerable<string>? toOverride = null)
            => SendEmailAsync(subject, body, Settings.SmtpConfig, toOverride);

        /// <summary>Sends using a specific SmtpSettings instance (e.g. Test Email button).</summary>
        public static async Task<bool> SendEmailAsync(string subject, string body, SmtpSettings cfg, IEnumerable<string>? toOverride = null)
        {
            // Every failure path returns false, including a disabled config, so true means
            // SendMailAsync completed.
            if (!cfg.Enabled) return false;
            if (string.IsNullOrWhiteSpace(cfg.SmtpServer) || string.IsNullOrWhiteSpace(cfg.FromAddress))
            {
                Serilog.Log.Warning("Email send skipped — SmtpServer or FromAddress not configured.");
                return false;
            }

            // toOverride replaces the configured list rather than adding to it; blank entries are
            // dropped and the rest trimmed, so [" a ", "", " "] becomes ["a"].
            var recipients = (toOverride ?? cfg.ToAddresses)
                .Where(a => !string.IsNullOrWhiteSpace(a))
                .Select(a => a.Trim())
                .ToList();

            if (recipients.Count == 0)
            {
                Serilog.Log.Warning("Email send skipped — no recipients configured.");
                return false;
            }

            try
            {
                // A blank Username sends without credentials; any other value is paired with
                // Password.
                using var client = new SmtpClient(cfg.SmtpServer, cfg.SmtpPort)
                {
                    EnableSsl = cfg.UseSsl,
                    Credentials = string.IsNullOrWhiteSpace(cfg.Username) ? null
                        : new NetworkCredential(cfg.Username, cfg.Password),
                    DeliveryMethod = SmtpDeliveryMethod.Network
                };

                // Kept inside the try so that a malformed FromAddress or recipient, which makes
                // MailAddress or To.Add throw, is logged and returns false.
                var from = string.IsNullOrWhiteSpace(cfg.FromDisplayName)
                    ? new MailAddress(cfg.FromAddress)
                    : new MailAddress(cfg.FromAddress, cfg.FromDisplayName);

                using var msg = new MailMessage { From = from, Subject = subject, Body = body, IsBodyHtml = false };
                foreach (var to in recipients)
                    msg.To.Add(to);

                await client.SendMailAsync(msg);
                Serilog.Log.Information("Email sent: {Subject} → {Recipients}", subject, string.Join(", ", recipients));
                return true;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Failed to send email: {Subject}", subject);
                return false;
            }
        }
    }
}
