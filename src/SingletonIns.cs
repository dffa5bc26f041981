// One shared instance of T, made on first use (UCSDKUtils.GetInstance()).
public class SingletonIns<T> where T : new()
{
	static T instance;

	public static T GetInstance()
	{
		if (instance == null)
			instance = new T();
		return instance;
	}
}
