/*
 * Runs queued coroutine tasks one at a time from a Unity MonoBehaviour. Each frame, Update clears
 * the current task once it reports itself over, then dequeues and starts the next one, and
 * afterwards updates SAssetBundleMgr.It. A task counts as finished only after it calls setOver, so
 * later tasks wait in the queue until then.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VeldaVel.Res{
	public class CoroutineDriver : MonoBehaviour
    {
		/// <summary>
		/// Assigned in Start, so it stays null until this component's Start has run;
		/// DelegateCoroutineTask relies on it to start its inner coroutine.
		/// </summary>
		public static CoroutineDriver It=null;
        Queue<BaseCoroutineTask> _tasks = new Queue<BaseCoroutineTask>();
        BaseCoroutineTask _task = null;

		public void Start() {
			It=this;
		}

        public void Update()
        {
            CheckTaskOver();
            SAssetBundleMgr.It.Update();
        }

        public void AddTask(BaseCoroutineTask task)
        {
            _tasks.Enqueue(task);
        }

        private void CheckTaskOver()
        {
            if (_task != null)
            {
                // Clearing a finished task here lets the check below start the next task in the
                // same frame.
                if (_task.isOver())
                {
                    _task = null;
                }
            }

            if (_task == null)
            {
                BeginNextTask();
            }
        }

        private void BeginNextTask()
        {
            if (_tasks.Count == 0)
            {
                return;
            }
            _task = _tasks.Dequeue();
            StartCoroutine(_task.execute());
        }      
	}

	public class BaseCoroutineTask
    {
		public delegate IEnumerator ExecuteDelegate();

        bool _isOver;

        public BaseCoroutineTask()
        {
            
        }

        public bool isOver()
        {
            return _isOver;
        }

        protected void setOver()
        {
            _isOver = true;
        }

        protected void resetOver()
        {
            _isOver = false;
        }

        public virtual IEnumerator execute()
        {
            return null;
        }
    }

    public class DelegateCoroutineTask : BaseCoroutineTask
    {
        ExecuteDelegate _execute;

        public DelegateCoroutineTask(ExecuteDelegate exe)
        {
            _execute = exe;
        }

        public override IEnumerator execute()
        {
            if (_execute != null)
            {
				// Waits for the delegate's whole coroutine before setOver, so the driver holds
				// back the next task until it ends; a null delegate marks the task over at once.
				yield return CoroutineDriver.It.StartCoroutine(_execute());
            }
            setOver();

        }

    }
}
