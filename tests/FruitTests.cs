/*
 * Drives a fruit built by Program.Scene through collisions and checks the score, the fruit's
 * removal and the velocities left in the scene. MSTest makes a new instance for each test method,
 * so each test starts from a freshly cleared scene.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class FruitTests {
    GameObject fruit = Program.Scene();
    GameObject line = new() { tag = "Line" };

    void Hit(GameObject other) => fruit.SendMessage("OnCollisionEnter2D", new Collision2D(other));

    [TestMethod]
    public void LineCutScoresOnceIntoFourPieces() {
        Hit(new GameObject());
        UiManager.instance.gameOver = true;
        Hit(line);
        Assert.AreEqual(0, ScoreManager.instance.score);
        UiManager.instance.gameOver = false;
        Hit(line);
        Hit(line);
        Assert.AreEqual(1, ScoreManager.instance.score);
        Assert.IsFalse(Object.scene.Contains(fruit));
        // Velocities lists bodies in scene insertion order, so the expected order is the order in
        // which the bodies were created.
        CollectionAssert.AreEqual(new[] { new Vector2(2, 2), new Vector2(-2, -2), new Vector2(1, 1), new Vector2(-1, 1) }, Program.Velocities());
    }

    [TestMethod]
    public void DestroyerRemovesWhatHitsIt() {
        GameObject destroyer = new();
        destroyer.AddComponent(new FruitDestroyer());
        destroyer.SendMessage("OnCollisionEnter2D", new Collision2D(fruit));
        Assert.IsFalse(Object.scene.Contains(fruit));
    }
}
