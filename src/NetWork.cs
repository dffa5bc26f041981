/*
 * Implements INetWork with receive, send and update methods that do nothing.
 */
using UnityEngine;

public class NetWork : INetWork
{

    public NetWork()
    {

    }

    public void Receive(NetBean netBean)
    {


    }

    public void Send(NetBean netBean)
    {

    }

    public void Update()
    {
    }
}
