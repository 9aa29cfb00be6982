using UnityEngine;
/// <summary>
/// Builds a one-off mesh of camera-facing snowflake quads. The public fields are read only when
/// CreateMesh runs.
/// </summary>
public class SnowManager : MonoBehaviour {
	public float minYPosition = 0f;
	
	// How many snowflakes do we want?
	public int numberOfParticles = 50;
	
	// The size of the square which the particles should appear within. This size can be smaller in y if you wish.
	public float areaSize = 30f;
	public float areaHeight = 5.5f;
	
	public float fallingSpeed = 2;
	
	// the size of each snowflake can be increased or decreased.
	public float particleSize = 0.2f;
	
	public float flakeRandom = 0.1f;

	public void  Start(){
	}
	// Generate the square (2 joined triangles that face the camera) for each snowflake.
	public Mesh CreateMesh(){
		Mesh m = new Mesh();
		
		Vector3 cameraRight = Camera.main.transform.right;
		// This is world up, not camera up, so each quad stays upright even when the camera
		// pitches.
		Vector3 cameraUp = Vector3.up;
		
		Vector3[] vertices = new Vector3[4 * numberOfParticles];
		Vector2[] uvs = new Vector2[4 * numberOfParticles];
		Vector2[] uv2 = new Vector2[4 * numberOfParticles];
		Vector3[] normals = new Vector3[4 * numberOfParticles];
		int[] trianglesArray = new int[6 * numberOfParticles];
		Vector3 newPos;
		
		// Create each triangle, and offset their positions initially based on camera up and right.
		for(int i = 0; i < numberOfParticles; i++){
			int viSt = i * 4;
			int tiSt = i * 6;
			
			// x and z are centred on the origin and y starts at zero. With areaSize 30 and
			// areaHeight 5.5, x and z fall in [-15, 15) and y in [0, 5.5).
			newPos.x = areaSize * (Random.value - 0.5f);
			newPos.y = areaHeight * Random.value;
			newPos.z = areaSize * (Random.value - 0.5f);
			// Each quad is particleSize wide and 0.8 * particleSize tall, so 0.2 gives 0.2 by
			// 0.16.
			float hsize = particleSize * 0.5f;
			float yrand = particleSize * 0.4f;

			vertices[viSt] = newPos - cameraRight * hsize - cameraUp * yrand;
			vertices[viSt + 1] = newPos + cameraRight * hsize - cameraUp * yrand;
			vertices[viSt + 2] = newPos + cameraRight * hsize + cameraUp * yrand;
			vertices[viSt + 3] = newPos - cameraRight * hsize + cameraUp * yrand;
			
			normals[viSt] = -Camera.main.transform.forward;
			normals[viSt + 1] = -Camera.main.transform.forward;
			normals[viSt + 2] = -Camera.main.transform.forward;
			normals[viSt + 3] = -Camera.main.transform.forward;

			uvs[viSt] = new Vector2(0f, 0f);
			uvs[viSt + 1] = new Vector2(1f, 0f);
			uvs[viSt + 2] = new Vector2(1f, 1f);
			uvs[viSt + 3] = new Vector2(0f, 1f);

			// The integer Random.Range excludes its max, so x is one of -8, -4, 0 or 4 and y is -1
			// or 0. All four corners share this value, so it is constant per flake.
			uv2[viSt] = new Vector2(Random.Range(-2,2)*4, Random.Range(-1,1)*1);
			uv2[viSt + 1] = new Vector2(uv2[viSt].x, uv2[viSt].y);
			uv2[viSt + 2] = new Vector2(uv2[viSt].x, uv2[viSt].y);
			uv2[viSt + 3] = new Vector2(uv2[viSt].x, uv2[viSt].y);

			trianglesArray[tiSt] = viSt; // 0
			trianglesArray[tiSt + 1] = viSt + 1; // 1
			trianglesArray[tiSt + 2] = viSt + 2; // 2
			trianglesArray[tiSt + 3] = viSt; // 0
			trianglesArray[tiSt + 4] = viSt + 2; // 2
			trianglesArray[tiSt + 5] = viSt + 3; // 3
		}
		
		// Assign our mesh with the data we generated.
		m.vertices = vertices;
		// Triangles go in after vertices because Unity rejects indices beyond the current vertex
		// count.
		m.triangles = trianglesArray;
		m.normals = normals;
		m.uv = uvs;
		m.uv2 = uv2;
		m.RecalculateBounds();
		
		return m;
	}
}
