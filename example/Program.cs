/*
 * Builds a scene of UI and score managers and a fruit whose cut1 is a destroyed object carrying a
 * Rigidbody2D. Main then sends the fruit a collision with a Line-tagged object and prints the
 * score and the remaining velocities.
 */
using System.Collections.Generic;
using UnityEngine;

public class Program {
    public static GameObject Scene() {
        Object.scene.Clear();
        new GameObject().AddComponent(new UiManager());
        new GameObject().AddComponent(new ScoreManager());
        GameObject cut = new();
        cut.AddComponent(new Rigidbody2D());
        // Removed from the scene list, so Velocities never reports this object's body.
        Object.Destroy(cut);
        GameObject fruit = new();
        fruit.transform.position = new Vector3(1, 2, 0);
        fruit.AddComponent(new FruitScript()).cut1 = cut;
        return fruit;
    }

    public static List<Vector2?> Velocities() =>
        Object.scene.ConvertAll(obj => obj.GetComponent<Rigidbody2D>()?.velocity).FindAll(velocity => velocity.HasValue);

    static void Main() {
        Scene().SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject { tag = "Line" }));
        System.Console.WriteLine($"score {ScoreManager.instance.score}");
        Velocities().ForEach(velocity => System.Console.WriteLine(velocity));
    }
}
