using System;
using SolraRo;

namespace Channels
{
    /// <summary>
    /// One outgoing message on a channel. It is open and ready when made; once the other side has
    /// answered it is locked and later removed from the list.
    /// </summary>
    internal class ChannelSession : IDisposable
    {
        public Kanal_Adi ChannelName;
        public string Name;
        public DateTime CreatedAt = DateTime.Now;
        public DateTime LastUsed = DateTime.Now;

        private bool open, locked, ready = true, active;

        public bool IsOpen() { return open; }
        public void IsOpen(bool value) { open = value; }
        public bool IsLocked() { return locked; }
        public void IsLocked(bool value) { locked = value; }
        public bool IsReady() { return ready; }
        public void IsReady(bool value) { ready = value; }
        public void IsActive(bool value) { active = value; }

        public void Dispose()
        {
            Name = null;
        }
    }
}
