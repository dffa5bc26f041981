/*
 * Decodes the set-target reply and forwards the whole response to SetTarget_Response listeners.
 */
namespace Network
{
    public class SetTargetResponseHandle : Handle<protocol.SetTargetResponse>
    {
        public SetTargetResponseHandle()
        {

        }

        public override void Execute(byte[] _data)
        {
            Init(_data);
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.SetTarget_Response, new SystemMSG.Entity(data));
        }
    }
}
