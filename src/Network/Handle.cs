/*
 * Base class for message handlers. Init decodes the raw payload into the typed public data field,
 * and each Execute override reads data after calling Init.
 */
namespace Network
{
    public abstract class Handle<T> : IHandle
    {
        public T data;

        public abstract void Execute(byte[] _data);

        protected Handle()
        {

        }

        public void Init(byte[] _data)
        {
            data = Utils.ToProtocolEntiry<T>(_data);
        }
    }
}
