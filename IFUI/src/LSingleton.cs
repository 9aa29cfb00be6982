/// <summary>
/// Lazily creates one shared T per type argument and discards it whenever Version.version changes.
/// </summary>
public class LSingleton<T> where T : class, new()   
{  
	private static int version = 0;
	static private T instance_ = null;   
	static public T Instance   
	{   
		get   
		{   
			// A changed Version.version drops the old instance, so the null check below builds a
			// fresh one.
			if (LSingleton<T>.version != Version.version)
			{
				LSingleton<T>.version = Version.version;
				LSingleton<T>.instance_ = null;
			}
			
			if(null == instance_)   
			{   
				instance_ = new T();   
			}   
			
			return instance_;   
		}   
	}
	
	public void DeleteInstance() 
	{
		instance_ = null;   
	}
}
