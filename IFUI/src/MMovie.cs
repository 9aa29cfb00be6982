using System.Collections.Generic;

/// <summary>Story movies waiting to play in the current scene (ids); ClearPlayMovie drops them.</summary>
public class MMovie : LSingleton<MMovie>
{
    public List<uint> PlayMovies = new List<uint>();

    public void ClearPlayMovie()
    {
        PlayMovies.Clear();
    }
}
