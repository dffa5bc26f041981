/*
 * Builds binary request packets from JSON text passed in from Lua and queues them on a
 * TcpSocketClient. SendMessageByLua parses the JSON, maps its MessageID to a message kind and
 * copies the needed fields into the matching request object. It writes that object through the
 * shared PacketWriter, then hands the written bytes to the client's send queue. Nothing is sent
 * while thread is null, or when no request was written. The AddField helpers let the same object be filled as a JSON record, key
 * by key.
 */
using System;
using UnityEngine;
using LitJson;
public class SockForm : JsonData
{
	/// <summary>
	/// The connection that receives the finished packets; it is set through the thread property.
	/// </summary>
	TcpSocketClient mThread = null;
	string mHost;
	public TcpSocketClient thread
	{
		get
		{
			return mThread;
		}
		set
		{
			mThread = value;
		}
	}
	public string host
	{
		get
		{
			return mHost;
		}
		set
		{
			mHost = value;
		}
	}

	public void SendMessageByLua(string json)
	{

		JsonData jData=JsonMapper.ToObject(json);
		if (mThread != null)
		{
			PacketWriter mDataWriter = PacketWriter.GetInstance();
			// The JSON must hold MessageID and PlayerID, plus EnterCode and SvrID for room entry;
			// each value is cast from JsonData to the field's integer type.
			short messageId = (short)jData["MessageID"];
			ScriptState.MessageID messageKind = ScriptState.Instance.DIM(messageId);
			switch (messageKind)
			{
				case ScriptState.MessageID.MSG_ENTER_ROOM_REQ:
					MSG_EnterRoom_Req msg_enter_room = new MSG_EnterRoom_Req();
					msg_enter_room.PlayerID = (System.Int64)jData["PlayerID"];
					msg_enter_room.EnterCode = (System.Int32)jData["EnterCode"];
					msg_enter_room.MsgNo = PacketHandler.MsgNo;
					msg_enter_room.SvrID = (System.Int32)jData["SvrID"];
					// BeginWrite takes the raw id from the JSON, and the request body is written
					// after it.
					mDataWriter.BeginWrite(messageId);
					msg_enter_room.Write(mDataWriter);
					break;
				case ScriptState.MessageID.MSG_PLAYER_QUERY_REQ:
					MSG_PlayerQuery_Req msg_player_query = new MSG_PlayerQuery_Req();
					msg_player_query.PlayerID = (System.Int64)jData["PlayerID"];
					msg_player_query.MsgNo = PacketHandler.MsgNo;
					mDataWriter.BeginWrite(messageId);
					msg_player_query.Write(mDataWriter);
					break;
				case ScriptState.MessageID.MSG_PLAYER_CHANGE_REQ:
					MSG_PlayerChange_Req msg_player_change = new MSG_PlayerChange_Req();
					msg_player_change.PlayerID = (System.Int64)jData["PlayerID"];
					msg_player_change.MsgNo = PacketHandler.MsgNo;
					mDataWriter.BeginWrite(messageId);
					msg_player_change.Write(mDataWriter);
					break;
				case ScriptState.MessageID.MSG_START_CARRY_REQ:

					MSG_StartCarry_Req msg_carry_req = new MSG_StartCarry_Req();
					msg_carry_req.PlayerID = (System.Int64)jData["PlayerID"];
					msg_carry_req.MsgNo = PacketHandler.MsgNo;
					mDataWriter.BeginWrite(messageId);
					msg_carry_req.Write(mDataWriter);
					break;
				case ScriptState.MessageID.MSG_LEAVE_ROOM_REQ:
					MSG_LeaveRoom_Req msg_leave_room = new MSG_LeaveRoom_Req();
					msg_leave_room.PlayerID = (System.Int64)jData["PlayerID"];
					msg_leave_room.MsgNo = PacketHandler.MsgNo;
					mDataWriter.BeginWrite(messageId);
					msg_leave_room.Write(mDataWriter);
					break;
				case ScriptState.MessageID.MSG_FINISH_CARRY_REQ:
					// A finish-carry request is written only while the crystal state is runing.
					if (CrystalData.GetCrystalState == CrystalData.CSState.runing)
					{
						MSG_FinishCarry_Req msg_finish_req = new MSG_FinishCarry_Req();
						msg_finish_req.PlayerID = (System.Int64)jData["PlayerID"];
						msg_finish_req.MsgNo = PacketHandler.MsgNo;
						mDataWriter.BeginWrite(messageId);
						msg_finish_req.Write(mDataWriter);
					}
					else
					{
						// Nothing was written, so nothing is sent.
						return;
					}
					break;
				case ScriptState.MessageID.MSG_CALLCAMPMEM_REQ:
					// This request sets no MsgNo, only the player id.
					MSG_Campwar_Call_REQ call_camp_req = new MSG_Campwar_Call_REQ();
					call_camp_req.PlayerID = (System.Int64)jData["PlayerID"];
					mDataWriter.BeginWrite(messageId);
					call_camp_req.Write(mDataWriter);
					break;
				default:
					// An unknown id writes nothing, so nothing is sent.
					return;
			}
			// The length is read before EndWrite, and SendByPackWriter copies only that many bytes
			// from the buffer.
			int len = mDataWriter.GetDataLen();
			byte[] buffs = mDataWriter.EndWrite();
			mThread.SendByPackWriter(buffs, len);
		}
	}
	/// <summary>
	/// Sends a player-change request directly under the caller's id, without the MessageID lookup,
	/// with HighQuality set to 1.
	/// </summary>
	public void ChangeCrystalMessageByLua(int id, long playerID, int quality)
	{
		if (mThread != null)
		{
			PacketWriter mDataWriter = PacketWriter.GetInstance();
			MSG_PlayerChange_Req msg_player_change = new MSG_PlayerChange_Req();
			msg_player_change.PlayerID = playerID;
			msg_player_change.MsgNo = PacketHandler.MsgNo;
			msg_player_change.HighQuality = 1;
			mDataWriter.BeginWrite((short)id);
			msg_player_change.Write(mDataWriter);
			int len = mDataWriter.GetDataLen();
			byte[] buffs = mDataWriter.EndWrite();
			mThread.SendByPackWriter(buffs, len);
		}
	}
	public void AddField(string fieldName, int value)
	{
		// Each helper stores the value under the key, replacing any earlier value with that name.
		this[fieldName] = value;
	}
	public void AddField64(string fieldName, Int64 value)
	{
		this[fieldName] = value;
	}
	public void AddField(string fieldName, string value)
	{
		this[fieldName] = value;
	}
	public void AddFieldBool(string fieldName, bool value)
	{
		this[fieldName] = value;
	}
}
