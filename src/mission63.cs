using UnityEngine;

public class mission63 : MonoBehaviour {
	public float pontos1 = 0f;
	
	public void OnTriggerEnter (Collider other) {
		// Each trigger entry adds half a point, so reaching 38 takes 76 entries.
		pontos1 += 0.5f;
	}

	/// <summary>
	/// Checked every frame against the time since this level loaded, with a longer limit of 462
	/// seconds.
	/// </summary>
	public void Update () {
		float sec_fim = Time.timeSinceLevelLoad;
		int win_ac = PlayerPrefs.GetInt ("wins");

		//If the player reaches pontos1 = 38 in 462 seconds or less the player wins, otherwise the player loses.
			if (pontos1 >= 38 && sec_fim <= 462) {
				win_ac += 1;
				PlayerPrefs.SetInt("wins", win_ac);
				// A win adds one to the "wins" count saved in PlayerPrefs before leaving the
				// track.
				Application.LoadLevel("completed");
			} else if (pontos1 == 38 && sec_fim > 462) {
				Application.LoadLevel("fail");
			}
	}
}
