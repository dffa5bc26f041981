/*
 * Decodes the nearby-target reply and passes only its targetList to TargetList_Response listeners.
 */
namespace Network
{
    public class TargetListResponseHandle : Handle<protocol.TargetListResponse>
    {
        public TargetListResponseHandle()
        {

        }

        public override void Execute(byte[] _data)
        {
            Init(_data);
            KcpClient.instance.systemMSG.FireEvent(SystemMSG.EventID.TargetList_Response, new SystemMSG.Entity(data.targetList));
        }
    }
}
