using System.Collections.Generic;

namespace ACS
{
    // The variables an action sees: its own, then those of its environment (the data it was
    // created in), and so on up. Data made by Create is pooled until release.
    public class ACData
    {
        public const string OWNER = "_OWNER_";

        private static ACData mDefault;
        private static readonly Stack<ACData> mPool = new Stack<ACData>();

        public ACData enviroment;
        public Dictionary<string, object> datas = new Dictionary<string, object>();

        public static ACData Default
        {
            get
            {
                if (mDefault == null) mDefault = new ACData();
                return mDefault;
            }
        }

        public static ACData Create(ACData parent)
        {
            ACData data = mPool.Count > 0 ? mPool.Pop() : new ACData();
            data.enviroment = parent;
            return data;
        }

        // Returns data made by Create to the pool (other data, such as a Default, stays as it is).
        public static void release(ref ACData data)
        {
            if (data != null && data.GetType() == typeof(ACData) && data != mDefault && !mPool.Contains(data))
            {
                data.datas.Clear();
                data.enviroment = null;
                mPool.Push(data);
            }
            data = null;
        }

        public void SetUserData(string key, object value)
        {
            datas[key] = value;
        }

        public object GetUserData(string key)
        {
            object value;
            datas.TryGetValue(key, out value);
            return value;
        }

        public object FindObject(object query)
        {
            return FindObjects(query);
        }

        // A name is looked up here, then in the environment; any other query is its own value.
        public virtual object FindObjects(object query)
        {
            string name = query as string;
            if (name == null) return query;
            object value;
            if (datas.TryGetValue(name, out value)) return value;
            return enviroment != null ? enviroment.FindObject(name) : null;
        }

        // The string that the name stands for, or the text itself when it names nothing.
        public string FindString(string key)
        {
            object value = FindObject(key);
            return value != null ? value.ToString() : key;
        }
    }
}
