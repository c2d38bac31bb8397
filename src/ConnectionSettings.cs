/*
 * Serializable connection options; the constructor sets ConnectionTimeout to 60, while UseProxy
 * keeps its false default until changed.
 */
using System;

namespace Enterprise.UpdaterPDK.Interfaces
{
    [Serializable]
    public class ConnectionSettings
    {
        public ConnectionSettings()
        {
            ConnectionTimeout = 60;
        }

        public bool UseProxy { get; set;}
        public int ConnectionTimeout { get; set; }
        public override string ToString()
        {
            return string.Format("ConnectionTimeout: {0}, UseProxy: ({1})", ConnectionTimeout, UseProxy);
        }
    }
}
