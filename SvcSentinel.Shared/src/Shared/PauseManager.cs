namespace SvcSentinel.Shared
{
    /// <summary>
    /// Filesystem-based pause/resume state shared between the runner
    /// and SvcSentinelInterface. Each paused service or app is represented
    /// by a .pause file in ProgramData\SvcSentinel\Paused\{Services|Apps}\{Name}.pause.
    /// The file contains "never" for an infinite pause, or a UTC ISO-8601
    /// expiry datetime for a timed pause.
    /// </summary>
    public static class PauseManager
    {
        // ── Service pause ──────────────────────────────────────────────────

        public static void PauseService(string name)
            => WriteFile(ServiceFile(name));

        /// <summary>
        /// The expiry is stored in UTC, so the pause lasts the given duration regardless of local
        /// time changes.
        /// </summary>
        public static void PauseService(string name, TimeSpan duration)
            => WriteFile(ServiceFile(name), duration);

        public static void ResumeService(string name)
            => DeleteFile(ServiceFile(name));

        public static bool IsServicePaused(string name)
            => CheckPaused(ServiceFile(name));

        // ── Application pause ──────────────────────────────────────────────

        public static void PauseApplication(string name)
            => WriteFile(AppFile(name));

        public static void PauseApplication(string name, TimeSpan duration)
            => WriteFile(AppFile(name), duration);

        public static void ResumeApplication(string name)
            => DeleteFile(AppFile(name));

        public static bool IsApplicationPaused(string name)
            => CheckPaused(AppFile(name));

        // ── Convenience ───────────────────────────────────────────────────

        public static void PauseAllServices()
        {
            // Only names in the current settings are paused; files for services removed from the
            // config stay untouched.
            foreach (var s in Settings.MonitoredServices)
                PauseService(s.Name);
        }

        public static void ResumeAllServices()
        {
            foreach (var s in Settings.MonitoredServices)
                ResumeService(s.Name);
        }

        public static void PauseAllApplications()
        {
            foreach (var a in Settings.MonitoredApplications)
                PauseApplication(a.Name);
        }

        public static void ResumeAllApplications()
        {
            foreach (var a in Settings.MonitoredApplications)
                ResumeApplication(a.Name);
        }

        // ── Internal helpers ──────────────────────────────────────────────

        private static string ServiceFile(string name)
            => Path.Combine(Settings.PausedPath, "Services", $"{name}.pause");

        private static string AppFile(string name)
            => Path.Combine(Settings.PausedPath, "Apps", $"{name}.pause");

        private static void WriteFile(string path, TimeSpan? duration = null)
        {
            // Creates the Services or Apps subfolder on first use; writing over an existing file
            // replaces any earlier expiry.
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            var content = duration.HasValue
                ? DateTimeOffset.UtcNow.Add(duration.Value).ToString("o")
                : "never";
            File.WriteAllText(path, content);
        }

        private static bool CheckPaused(string path)
        {
            // A missing file means not paused, the normal state.
            if (!File.Exists(path)) return false;
            try
            {
                var content = File.ReadAllText(path).Trim();
                if (content.Equals("never", StringComparison.OrdinalIgnoreCase))
                    return true;

                // The file is written in UTC but any offset parses, so a hand-edited local time
                // also works.
                if (DateTimeOffset.TryParse(content, out var expiry))
                {
                    if (expiry > DateTimeOffset.UtcNow)
                        return true;

                    // Expired — clean up
                    try { File.Delete(path); } catch { }
                    return false;
                }
                // An empty or unreadable content counts as paused, so only deleting the file
                // resumes.
                return true; // Unrecognised content — treat as paused
            }
            catch { return File.Exists(path); }
        }

        private static void DeleteFile(string path)
        {
            // Deleting a file that does not exist is not an error, so resuming an item that is not
            // paused does nothing, even before the folder exists. Any other failure reaches the caller.
            try { File.Delete(path); } catch (DirectoryNotFoundException) { }
        }
    }
}
