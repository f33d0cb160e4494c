using UnityEngine;

public class MultiButtonTest : MonoBehaviour
{
    public GameObject campaignButton;
    public GameObject optionButton;
    public GameObject exitButton1;
    public GameObject exitButton2;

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
        exitButton2.SetActive(false);
        exitButton1.SetActive(true);
        campaignButton.SetActive(false);
        optionButton.SetActive(false);
        // Takes campaignButton's top slot at y -0.5 while it is hidden; ExitButtonTest puts this
        // back at -1.3.
        this.transform.position = new Vector3(0f, -0.5f, 1);
    }
}
