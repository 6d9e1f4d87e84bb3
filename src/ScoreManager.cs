/*
 * Counts the score through a static instance that Awake sets.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour {
    public static ScoreManager instance;
    public int score;

    void Awake() {
        instance = this;
    }

    public void SetScore() {
        score++;
    }
}
