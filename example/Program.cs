using UnityEngine;

public class Program {
    public static GameObject Scene() {
        Object.scene.Clear();
        new GameObject().AddComponent(new UiManager());
        new GameObject().AddComponent(new ScoreManager());
        GameObject cut = new();
        cut.AddComponent(new Rigidbody2D());
        Object.Destroy(cut);
        GameObject fruit = new();
        fruit.transform.position = new Vector3(1, 2, 0);
        fruit.AddComponent(new FruitScript()).cut1 = cut;
        return fruit;
    }

    static void Main() {
        Scene().SendMessage("OnCollisionEnter2D", new Collision2D(new GameObject { tag = "Line" }));
        System.Console.WriteLine($"score {ScoreManager.instance.score}");
        foreach (GameObject obj in Object.scene) {
            Rigidbody2D body = obj.GetComponent<Rigidbody2D>();
            if (body != null) {
                System.Console.WriteLine(body.velocity);
            }
        }
    }
}
