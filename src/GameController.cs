/*
 * Handles level messages: completion loads the next build index, while failure or death reloads
 * the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour {

	void OnLevelComplete () {
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex + 1);
	}

	void OnLevelFail () {
		SceneManager.LoadScene (SceneManager.GetActiveScene ().buildIndex);
	}

	void OnDie () {
		OnLevelFail ();
	}
}
