namespace Network
{
    // A received message waiting in the frame queue: its id and its protobuf body.
    public class Message
    {
        public protocol.MSG msg;
        public byte[] data;
    }
}
