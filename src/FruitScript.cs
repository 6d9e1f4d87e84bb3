/*
 * Splits a fruit when it first touches an object tagged "Line" while the game is not over. It adds
 * score once, spawns four copies of the cut prefab at the fruit's position, pushes them apart with
 * impulses and random spin, then destroys the fruit. It relies on UiManager.instance and
 * ScoreManager.instance already being set.
 */
using UnityEngine;

public class FruitScript : MonoBehaviour
{

    /// <summary>
    /// Prefab for each piece; it needs a Rigidbody2D because each copy's body is fetched and
    /// pushed.
    /// </summary>
    public GameObject cut1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnCollisionEnter2D(Collision2D col) {
        if (col.gameObject.tag == "Line" && this.gameObject.tag != "FruitCollided" && UiManager.instance.GetGameOver() == false) {
            // Retagging first means a second contact before the deferred Destroy takes effect
            // won't score or split again.
            this.gameObject.tag = "FruitCollided";
            ScoreManager.instance.SetScore();
            GameObject cut1Obj = Instantiate(cut1, new Vector3(this.transform.position.x, this.transform.position.y, 0), Quaternion.identity);
            // Copies two and four are turned 180 degrees about z, so paired pieces face opposite
            // ways.
            GameObject cut2Obj = Instantiate(cut1, new Vector3(this.transform.position.x, this.transform.position.y, 0), Quaternion.Euler(0, 0, 180));
            GameObject cut3Obj = Instantiate(cut1, new Vector3(this.transform.position.x, this.transform.position.y, 0), Quaternion.identity);
            GameObject cut4Obj = Instantiate(cut1, new Vector3(this.transform.position.x, this.transform.position.y, 0), Quaternion.Euler(0, 0, 180));

            // The first pair flies diagonally apart, (2,2) against (-2,-2); the second pair both
            // rise, at (1,1) and (-1,1). Each piece gets a spin impulse between -1 and 1.
            cut1Obj.GetComponent<Rigidbody2D>().AddForce(new Vector2(2f,2f), ForceMode2D.Impulse);
            cut1Obj.GetComponent<Rigidbody2D>().AddTorque(Random.Range(-1f, 1f), ForceMode2D.Impulse);

            cut2Obj.GetComponent<Rigidbody2D>().AddForce(new Vector2(-2f, -2f), ForceMode2D.Impulse);
            cut2Obj.GetComponent<Rigidbody2D>().AddTorque(Random.Range(-1f, 1f), ForceMode2D.Impulse);


            cut3Obj.GetComponent<Rigidbody2D>().AddForce(new Vector2(1f, 1f), ForceMode2D.Impulse);
            cut3Obj.GetComponent<Rigidbody2D>().AddTorque(Random.Range(-1f, 1f), ForceMode2D.Impulse);

            cut4Obj.GetComponent<Rigidbody2D>().AddForce(new Vector2(-1f, 1f), ForceMode2D.Impulse);
            cut4Obj.GetComponent<Rigidbody2D>().AddTorque(Random.Range(-1f, 1f), ForceMode2D.Impulse);

            Destroy(this.gameObject);
        }
    }
}
