// Stand-in for the host framework (Aurora.Api) that loads this device plug-in. The real host
// can't be had here; this holds only what the plug-in and example/ use.
using System;

namespace Aurora.Api
{
    public enum CommunicationType
    {
        Other
    }

    public interface IDeviceConfig
    {
    }

    public interface IConnConfig
    {
    }

    /// <summary>
    /// Lets a running sequence ask a wait to stop.
    /// </summary>
    public class SequenceContext
    {
        public bool Stopped { get; set; }
    }

    /// <summary>
    /// A device as the host sees it: activated with a config, then called, then deactivated.
    /// </summary>
    public abstract class Device
    {
        public CommunicationType CommType { get; set; }
        public bool IsSimul { get; set; }
        public bool IsActivated { get; private set; }

        public int Activate(IDeviceConfig config)
        {
            int code = DoActivate(config);
            if (code == 0)
            {
                IsActivated = true;
            }
            return code;
        }

        public int Deactivate()
        {
            int code = DoDeactivate();
            IsActivated = false;
            return code;
        }

        protected abstract int DoActivate(IDeviceConfig config);
        protected abstract int DoDeactivate();
    }

    /// <summary>
    /// Writes one line a message to standard error: level, logger name, text.
    /// </summary>
    public class Logger
    {
        private readonly string m_name;

        public Logger(string name)
        {
            m_name = name;
        }

        public void E(string message, string source = null) => Write("E", message, source);
        public void I(string message, string source = null) => Write("I", message, source);
        public void D(string message, string source = null) => Write("D", message, source);

        private void Write(string level, string message, string source)
        {
            Console.Error.WriteLine(source == null ? $"[{level}] {m_name}: {message}" : $"[{level}] {m_name}: {message} ({source})");
        }
    }
}
