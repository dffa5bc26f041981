/*
 * Logs the time twice one second apart, then waits two seconds more before marking itself over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace VeldaVel.Res{
public class Test1 : BaseCoroutineTask{
	 public override IEnumerator execute()
		{
			Debug.Log("1:" + Time.time);
			yield return new WaitForSeconds(1);
			Debug.Log("2:" + Time.time);
			yield return new WaitForSeconds(2);
			setOver();

		}

	}
}
