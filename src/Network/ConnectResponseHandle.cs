/*
 * Decodes a connect reply into its data field and takes no further action.
 */
namespace Network
{
    public class ConnectResponseHandle : Handle<protocol.ConnectResponse>
    {
        public ConnectResponseHandle()
        {


        }

        public override void Execute(byte[] _data)
        {
            Init(_data);
        }

    }
}
