// A network that carries NetBeans: Send hands one over, Update (from the main loop) takes in what
// has arrived and passes each to Receive.
public interface INetWork
{
    void Receive(NetBean netBean);
    void Send(NetBean netBean);
    void Update();
}
