namespace Network
{
    // Runs one received message of its id on its body (NetworkFrame, NetworkTimely).
    public interface IHandle
    {
        void Execute(byte[] _data);
    }
}
