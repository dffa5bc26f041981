/*
 * Runs small per-frame tasks. AddTask numbers and queues a task, and LittleTaskMgr.Update moves
 * queued tasks into the active list. Each frame it then removes stopped or finished tasks and
 * updates the rest. An exception in the check or in Update is logged and removes the task, and
 * every removed task gets Cleanup.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using VeldaVel.Encrypt;
using VeldaVel.Struct;

namespace VeldaVel.Res
{
	public class	BaseLittleTask
	{
		int						_nRunID;
		bool					_bStoped;

		public	BaseLittleTask()
		{
		}

		public	void			SetRunID(int id)
		{
			_nRunID = id;
		}

		public	int				GetRunID()
		{
			return	_nRunID;
		}

		public	void			Stop()
		{
			_bStoped	= true;
		}

		public	virtual	void	Update()
		{
		}

		/// <summary>
		/// The base task counts as finished, so it is removed on its first pass without Update
		/// running.
		/// </summary>
		public	virtual	bool	IsOver()
		{
			return	true;
		}

		public	bool			IsToRemove()
		{
			return	_bStoped || IsOver();
		}

		public	virtual	void	Cleanup()
		{
			_bStoped	= false;
		}
	}

	public	class	LittleTaskMgr : Singleton<LittleTaskMgr>
	{
		int						_nRunIDAlloc	= 1;
		List<BaseLittleTask>	_toAdd			= new List<BaseLittleTask>();
		List<BaseLittleTask>	_tasks			= new List<BaseLittleTask>();

		public	LittleTaskMgr()
		{

		}

		int		AllocID()
		{
			// Pre-increments from 1, so the first id is 2.
			return	++_nRunIDAlloc;
		}

		public	int				AddTask(BaseLittleTask	task)
		{
			int		id		=	AllocID();

			task.SetRunID(id);
			_toAdd.Add(task);
			return	id;
		}

		public	void			StopTask(int	nID)
		{
			// Both lists are searched because a task added this frame still sits in _toAdd; only a
			// flag is set, and removal waits for the next Update.
			for(int i = 0; i < _toAdd.Count; i++)
			{
				if (_toAdd[i].GetRunID() == nID)
				{
					_toAdd[i].Stop();
				}
			}

			for(int i = 0; i < _tasks.Count; i++)
			{
				if (_tasks[i].GetRunID() == nID)
				{
					_tasks[i].Stop();
				}
			}
		}

		public	void			Update()
		{
			if (_toAdd.Count > 0)
			{
				for(int j = 0; j < _toAdd.Count; j++)
				{
					_tasks.Add(_toAdd[j]);
				}

				_toAdd.Clear();
			}

			if (_tasks.Count == 0) return;

			int	i			= 0;

			while(i < _tasks.Count)
			{
				BaseLittleTask	task	= _tasks[i];

				bool	bToRemove	= false;

				try
				{
					bToRemove	= task.IsToRemove();
				}catch(Exception	e)
				{
					Debug.LogError(e);
					bToRemove	= true;
				}

				if (bToRemove)
				{
                    task.Cleanup();
					_tasks.RemoveAt(i);
				}else
				{
					try
					{
						task.Update();
						i++;
					}catch(Exception	e)
					{
						Debug.LogError(e);

						_tasks.RemoveAt(i);

                        task.Cleanup();
					}
				}
			}
		}
	}
}
