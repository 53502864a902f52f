/*
 * A text link to the robot that can open, close, read, write and signal incoming data.
 */
using System;

namespace RP6Remotrol.RP6Library
{
    public interface IRP6Port
    {
        event Action DataFromRP6Received;

        bool IsOpen { get; }
        void Open();
        void Close();
        String ReadExisting();
        void WriteForRP6(String cmd);
    }
}
