/*
 * Decodes an HP update and forwards the whole response to UpdateHP listeners.
 */
namespace Network
{
    public class UpdateHPResponseHandle : Handle<protocol.UpdateHPResponse>
    {
        public UpdateHPResponseHandle()
        {

        }

        public override void Execute(byte[] _data)
        {
            Init(_data);
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.UpdateHP, new SystemMSG.Entity(data));
        }
    }
}
