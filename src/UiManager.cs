/*
 * Holds a game-over flag through a static instance that Awake sets.
 */
using UnityEngine;

public class UiManager : MonoBehaviour {
    public static UiManager instance;
    public bool gameOver;

    void Awake() {
        instance = this;
    }

    public bool GetGameOver() {
        return gameOver;
    }
}
