/*
 * Lazily created singleton that restores a quality tier from the PlayerPrefs key "huazhi", or Low
 * if the key is absent, and maps Low, Medium and High to Unity quality levels 0, 3 and 5.
 */
using UnityEngine;

public class GTQuality
{
	//低端，中端，高端
	public enum Type
	{
		Low 	= 1,
		Medium 	= 2,
		High 	= 3,
	}

	private static GTQuality p_Singleton;
	private Type	m_Type;

	private GTQuality()
	{
		Type t = defaultType;
		string key = "huazhi";
		if(PlayerPrefs.HasKey(key))
		{
			t = (Type)PlayerPrefs.GetInt(key);
		}
		set(t);
	}

	public static GTQuality singleton()
	{
		if(p_Singleton == null)
		{
			p_Singleton = new GTQuality();
		}
		return p_Singleton;
	}

	Type defaultType
	{
		get {
			return Type.Low;
		}
	}

	public Type get()
	{
		return m_Type;
	}

	public void set(Type t)
	{
		// m_Type starts at 0, which matches no tier, so the constructor's first call with a real
		// tier is not skipped.
		if(m_Type == t)return;
		if(t == Type.Low)
			QualitySettings.SetQualityLevel(0);
		else if(t == Type.Medium)
			QualitySettings.SetQualityLevel(3);
		else if(t == Type.High)
			QualitySettings.SetQualityLevel(5);
		m_Type = t;
	}

}
