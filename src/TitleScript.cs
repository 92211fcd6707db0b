using UnityEngine;
using UnityEngine.SceneManagement;


public class TitleScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Fire1 press on the title screen loads the level by scene name.
        if (Input.GetButtonDown("Fire1"))
        {
            SceneManager.LoadScene("SceneStart");
        }
    }
}
