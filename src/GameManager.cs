using UnityEngine;

/// <summary>
/// One shared object for the whole run. It is made on first use and kept across scene loads, so
/// what one scene writes here the next one reads: the cash register's digits, the design's
/// counters and the upper chosen, and where a dragged item snaps back to.
/// </summary>
public class GameManager : MonoBehaviour
{
	static GameManager instance;

	public int timer, value, icount, counter, counter1, countershoe;
	public Vector3 is_old_position;

	public static GameManager Instance
	{
		get
		{
			if (!instance)
			{
				instance = new GameObject("GameManager").AddComponent<GameManager>();
				DontDestroyOnLoad(instance.gameObject);
			}
			return instance;
		}
	}
}
