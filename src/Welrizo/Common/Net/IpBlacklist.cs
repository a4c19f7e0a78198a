using System;
using System.Collections.Generic;

namespace Welrizo.Common.Net
{
    /// <summary>
    /// Per-address rate limiter. Each hit within resetSeconds of the previous hit adds one. Once
    /// Hits exceeds maximumHits, the address is refused for lockSeconds. Example with maximumHits 3
    /// and resetSeconds 60: hits at 0s, 10s and 20s pass, and a fourth at 30s locks the address
    /// out.
    /// </summary>
    public sealed class IpBlacklist
    {
        private class BlacklistData
        {
            public int Hits { get; set; }
            public DateTime LastHit { get; set; }
            public bool LockedOut { get; set; }
        }

        private object sync;
        /// <summary>
        /// Keys are compared as exact strings, so different textual forms of one address are
        /// counted separately.
        /// </summary>
        private Dictionary<string, BlacklistData> blacklist;
        private uint maximumHits;
        private uint lockSeconds;
        private uint resetSeconds;

        /// <param name="maximumHits">Maximum number of hits allowed in resetSeconds before locking out</param>
        /// <param name="lockSeconds">Number of seconds to lockout once the maximum hits has been reached</param>
        /// <param name="resetSeconds">Number of seconds before the hits count is reset</param>
        public IpBlacklist(uint maximumHits, uint lockSeconds, uint resetSeconds)
        {
            sync = new object();
            blacklist = new Dictionary<string, BlacklistData>();

            this.maximumHits = maximumHits;
            this.lockSeconds = lockSeconds;
            this.resetSeconds = resetSeconds;
        }

        public bool ValidateIpAddress(string ipAddress)
        {
            // Dictionary is not thread-safe, so every read and update happens under this lock.
            lock (sync)
            {
                BlacklistData blacklistData = null;
                // Store current UTC/GMT time
                DateTime datetime = DateTime.UtcNow;

                // Check to see if there's an entry for this IP Address
                if (blacklist.TryGetValue(ipAddress, out blacklistData))
                {
                    // Check to see if we need to unlock this IP Address
                    if (blacklistData.LockedOut)
                    {
                        // Refused calls do not update LastHit, so retrying during a lockout does
                        // not extend it. The lockout is timed from the hit that triggered it.
                        if (datetime >= blacklistData.LastHit.AddSeconds(lockSeconds))
                        {
                            // There's a LastHit+lockout time in the past; we can unlock and let this IP Address through.
                            blacklistData.Hits = 1;
                            blacklistData.LastHit = datetime;
                            blacklistData.LockedOut = false;

                            // Valid address
                            return true;
                        }
                        else
                        {
                            // Still needs to wait for the lockout time to unlock it
                            return false;
                        }
                    }
                    else // Not locked out
                    {
                        // Check to see if we need to reset the count
                        if (datetime >= blacklistData.LastHit.AddSeconds(resetSeconds))
                        {
                            // There's a LastHit+RestSeconds time in the past; we can reset this IP Address's count
                            blacklistData.Hits = 1;
                        }
                        else
                        {
                            // The window slides. It is measured from the previous hit, not the
                            // first, so steady hits closer together than resetSeconds keep
                            // counting up.
                            blacklistData.Hits++;
                        }

                        // Updated before the limit check so that a lockout starts from this hit.
                        blacklistData.LastHit = datetime;

                        // Check to see if we need to lock it out
                        if (blacklistData.Hits > maximumHits)
                        {
                            blacklistData.LockedOut = true;

                            return false;
                        }
                    }
                }
                else
                {
                    // Add a new entry
                    blacklist.Add(ipAddress, new BlacklistData() { Hits = 1, LastHit = datetime, LockedOut = false });
                }
            }

            // A new address always passes its first hit, even when maximumHits is 0.
            return true;
        }
    }
}
