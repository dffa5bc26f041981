/*
 * Loads a character body and an optional weapon model asynchronously and attaches weapon copies
 * beneath a dedicated child of the body. getFashionBody builds a path list whose slot 0 is always
 * the body: a model path, or null when the caller already has a body. It passes that list, with
 * the body and callback, to GTResourceManager.LoadAsync. onPartLoadEnd then clones the body if
 * needed, makes sure the container exists and calls appendPart for every later slot. clearFashion
 * removes that container with everything in it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
class CharacterFashion
{

    /// <summary>
    /// Name of the parts container child; Transform.Find with a plain name searches only direct
    /// children.
    /// </summary>
    public static readonly string mPartsSig = "_PARTS_";
    public static readonly string mUnCombinSig = "_UN_COMBIN_";
    public CharacterFashion()
    {
    }

    static Dictionary<string, Transform> mBonesDict = new Dictionary<string, Transform>();

    /// <summary>
    /// Leaves the body itself in place; a null body or one without a container is a no-op.
    /// </summary>
    public static void clearFashion(GameObject bodyObj)
    {
        if (bodyObj == null)
        {
            return;
        }

        Transform trans = bodyObj.transform;
        Transform partsTrans = trans.Find(mPartsSig);
        if (partsTrans != null)
        {
            partsTrans.parent = null;
            GameObject.DestroyImmediate(partsTrans.gameObject);
        }
    }

    /// <summary>
    /// With no body, model path M and weapon path W, the load list is [Anim/M, Anim/W]; with an
    /// existing body it is [null, Anim/W]. An existing body with no weapon gets the callback at
    /// once, and an unresolvable body model gets it with null.
    /// </summary>
    public static void getFashionBody(int typeid, GameObject bodyObj, GameObjectCallback callBack, int modelid_weapon)
    {
        List<string> path = null;
        string modelPath = null;

        TypeFashionShow typeFashionShow = TypeFashionShowMgr.It.GetItem(modelid_weapon);
        if (typeFashionShow == null)
        {

        }
        else
        {
            modelPath = typeFashionShow.weapon;
            if (!string.IsNullOrEmpty(modelPath))
            {
                if (path == null)
                {
                    path = new List<string>();
                }
                path.Add("Anim/" + modelPath);
            }
        }

        if (bodyObj == null)
        {
            int module_id = 0;
            TypeRoleShow typeRoleShow = TypeRoleShowMgr.It.GetItem(typeid);
            if (typeRoleShow != null)
            {
                module_id = typeRoleShow.module_id;
            }

            modelPath = null;
            TypeModel typeModel = TypeModelMgr.It.GetItem(module_id);
            if (typeModel != null)
            {
                modelPath = typeModel.model_path;
            }
            

            if (string.IsNullOrEmpty(modelPath))
            {
                GTDebug.LogError("CharacterFashion.getFashionBody failed! error typeid");

                if (callBack != null)
                {
                    callBack(bodyObj);
                }

                return;
            }

            if (path == null)
            {
                path = new List<string>();
                path.Add("Anim/" + modelPath);
            }
            else
            {
                path.Insert(0, "Anim/" + modelPath);
            }

            
        }
        else if (path == null)
        {
            if (callBack != null)
            {
                callBack(bodyObj);
            }
            return;
        }
        else
        {
            path.Insert(0, null);
        }

        // onPartLoadEnd reads bodyObj and callBack back from this array by position.
        GTResourceManager.LoadAsync(path.ToArray(), onPartLoadEnd,
            new object[] { bodyObj, callBack }, false);
    }

    /// <summary>
    /// Depth-first walk that records the transform and every descendant by name; when names repeat,
    /// the last one visited wins.
    /// </summary>
    static void FillBonesDict(Transform trans, Dictionary<string, Transform> dict)
    {
        if (trans == null || dict == null)
        {
            return;
        }
        dict[trans.name] = trans;
        IEnumerator ie = trans.GetEnumerator();
        while (ie.MoveNext())
        {
            Transform child = ie.Current as Transform;
            if (child != null)
            {
                FillBonesDict(child, dict);
            }
        }
    }


    static void onPartLoadEnd(GTResourceManager.LoadTask task)
    {
        object[] param = task.param as object[];
        GameObject bodyObj = param[0] as GameObject;
        GameObjectCallback callBack = param[1] as GameObjectCallback;

        if (task.objs == null || task.objs.Length <= 0)
        {
            if (callBack != null)
            {
                callBack(bodyObj);
            }
            return;
        }

        if (bodyObj == null)
        {
            // Without a caller body, the loaded prefab at slot 0 is cloned and the clone becomes
            // the body.
            bodyObj = task.objs[0] as GameObject;
            if (bodyObj != null)
            {
                bodyObj = GameObject.Instantiate(bodyObj);
                bodyObj.layer = 10;
            }
        }

        if (bodyObj == null)
        {
            for (int i = 0; i < task.objs.Length; ++i)
            {
                task.objs[i] = null;
            }

            if (callBack != null)
            {
                callBack(null);
            }
            return;
        }

        Transform bodyTrans = bodyObj.transform;

        Transform partsTrans = bodyTrans.Find(mPartsSig);
        // The container is created once per body and reused, so repeated loads add parts beside
        // earlier ones unless clearFashion runs first.
        if (partsTrans == null)
        {
            GameObject last = new GameObject(mPartsSig);
            last.layer = bodyObj.layer;
            partsTrans = last.transform;
            partsTrans.parent = bodyTrans;
            partsTrans.localPosition = Vector3.zero;
            partsTrans.localRotation = Quaternion.identity;
            partsTrans.localScale = Vector3.one;
        }


        // Starts at 1 because slot 0 is the body; null entries are skipped.
        for (int i = 1; i < task.objs.Length; ++i)
        {
            object obj = task.objs[i];
            if (obj == null)
            {
                continue;
            }
            appendPart(partsTrans, obj as GameObject);
        }

        if (callBack != null)
        {
            callBack(bodyObj);
        }
    }

    /// <summary>
    /// Clones the part, puts the clone and its children on the container's layer and parents it
    /// with an identity local transform; returns false without cloning when either argument is
    /// null.
    /// </summary>
    protected static bool appendPart(Transform parts, GameObject part)
    {
        if (parts == null || part == null)
        {
            return false;
        }

        part = GameObject.Instantiate(part);
        NGUITools.SetLayer(part, parts.gameObject.layer);
        Transform trans = part.transform;
        trans.parent = parts;
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.identity;
        trans.localScale = Vector3.one;
        return true;
    }

}
