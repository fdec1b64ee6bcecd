/*
 * Drives EmailHelper.SendEmailAsync against a local SmtpSink, while TempSettings resets the
 * process-wide Settings for each test. One configured send must arrive with its subject and
 * recipients. Each refusal case (disabled, no server, blank sender, no recipients, empty override
 * list, a closed port) must return false and deliver nothing.
 */
using SvcSentinel.Shared;
using Xunit;

namespace SvcSentinel.Tests;

public sealed class EmailHelperTests : IDisposable
{
    private readonly TempSettings _paths = new();
    private readonly SmtpSink _smtp = new();

    public void Dispose()
    {
        _smtp.Dispose();
        _paths.Dispose();
    }

    [Fact]
    public async Task ConfiguredSend_ReachesTheSmtpServer()
    {
        // The blank recipient and the trailing space do not stop the send; both real addresses
        // still appear in the message.
        Settings.SmtpConfig = _smtp.Config("ops@example.test", " ", "dev@example.test ");

        Assert.True(await EmailHelper.SendEmailAsync("Nightly report", "All services ran."));

        var message = Assert.Single(_smtp.Messages);
        Assert.True(_smtp.Has("Nightly report"));
        Assert.Contains("ops@example.test", message);
        Assert.Contains("dev@example.test", message);
    }

    [Fact]
    public async Task Refusals_ReturnFalseAndSendNothing()
    {
        var disabled = _smtp.Config("ops@example.test");
        disabled.Enabled = false;
        var noServer = _smtp.Config("ops@example.test");
        noServer.SmtpServer = "";
        var noSender = _smtp.Config("ops@example.test");
        noSender.FromAddress = " ";
        var noRecipients = _smtp.Config(" ", "");

        foreach (var cfg in new[] { disabled, noServer, noSender, noRecipients })
            Assert.False(await EmailHelper.SendEmailAsync("s", "b", cfg));
        // An override replaces the configured recipients entirely.
        Assert.False(await EmailHelper.SendEmailAsync("s", "b", _smtp.Config("ops@example.test"), []));
        // A server that does not answer is a failed send, not an exception.
        var closed = _smtp.Config("ops@example.test");
        // FreePort releases the port it finds, so nothing is listening there when the send tries
        // to connect.
        closed.SmtpPort = TempSettings.FreePort();
        Assert.False(await EmailHelper.SendEmailAsync("s", "b", closed));

        // Checked once at the end, this covers every refused send above.
        Assert.Empty(_smtp.Messages);
    }
}
