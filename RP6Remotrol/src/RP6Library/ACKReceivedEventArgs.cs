/*
 * Holds the ID of one acknowledgment read from the robot's serial text.
 */
namespace RP6Remotrol.RP6Library
{
    public class ACKReceivedEventArgs
    {
        public int ID { get; private set; }

        public ACKReceivedEventArgs(int id)
        {
            ID = id;
        }
    }
}
