/*
 * Keeps a WinForms form on its screen. Init turns on DPI autoscaling and, on Shown and on
 * DpiChanged where that event exists, calls Apply with the client size seen on first use. Apply
 * fits the minimum size and size to the working area, optionally scrolling over the first size,
 * then clamps the position.
 */
namespace SvcSentinel_UI;

internal static class ScreenFit
{
    public static void Init(Form form, bool scrollContent = false)
    {
        form.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        form.AutoScaleMode = AutoScaleMode.Dpi;

        System.Drawing.Size? designClient = null;

        form.Shown += (_, _) =>
        {
            // Captured only once, so later DPI changes still scroll over the first-seen size.
            designClient ??= form.ClientSize;
            Apply(form, scrollContent, designClient.Value);
        };

        // Mono's Form has no DpiChanged: naming the event in Init would stop Init from compiling
        // there, so the subscription lives in its own method.
        if (typeof(Form).GetEvent("DpiChanged") != null)
            OnDpiChanged(form, () =>
            {
                designClient ??= form.ClientSize;
                Apply(form, scrollContent, designClient.Value);
            });
    }

    /// <summary>
    /// BeginInvoke runs apply after the form finishes its own DPI rescaling.
    /// </summary>
    private static void OnDpiChanged(Form form, Action apply) =>
        form.DpiChanged += (_, _) => form.BeginInvoke(apply);

    private static void Apply(Form form, bool scrollContent, System.Drawing.Size designClient)
    {
        // Maximized or minimized forms are left as they are.
        if (form.WindowState != FormWindowState.Normal)
        {
            return;
        }

        var wa = Screen.FromControl(form).WorkingArea;

        form.MinimumSize = new System.Drawing.Size(
            Math.Min(form.MinimumSize.Width, wa.Width),
            Math.Min(form.MinimumSize.Height, wa.Height));

        if (form.Width > wa.Width || form.Height > wa.Height)
        {
            if (scrollContent)
            {
                form.AutoScroll = true;
                form.AutoScrollMinSize = designClient;   // full design size preserved in scroll
            }

            form.Size = new System.Drawing.Size(
                Math.Min(form.Width, wa.Width),
                Math.Min(form.Height, wa.Height));
        }

        // The right and bottom edges are pulled inside first, then left and top win: Left 1800,
        // width 400 and Right 1920 give min(1800, 1520), so 1520.
        form.Location = new System.Drawing.Point(
            Math.Max(wa.Left, Math.Min(form.Left, wa.Right - form.Width)),
            Math.Max(wa.Top, Math.Min(form.Top, wa.Bottom - form.Height)));
    }
}
