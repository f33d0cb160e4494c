using UnityEngine;


public class ExitButton2Test : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        // Has no effect in the Editor; only a built player closes.
        Application.Quit();
    }
}
