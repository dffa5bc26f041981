/*
 * Decodes a property update and forwards the whole response to UpdateProperty listeners.
 */
namespace Network
{
    public class UpdatePropertyResponseHandle : Handle<protocol.UpdatePropertyResponse>
    {
        public UpdatePropertyResponseHandle()
        {

        }
        public override void Execute(byte[] _data)
        {
            Init(_data);
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.UpdateProperty, new SystemMSG.Entity(data));
        }
    }
}
