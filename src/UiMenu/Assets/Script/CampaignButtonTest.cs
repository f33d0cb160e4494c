using UnityEngine;


public class CampaignButtonTest : MonoBehaviour
{
    public GameObject multiButton;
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

    /// <summary>
    /// Needs a Collider to get the click. Hides the other menu buttons and shows exitButton1, whose
    /// click brings them back.
    /// </summary>
    void OnMouseDown()
    {
        exitButton2.SetActive(false);
        exitButton1.SetActive(true);
        multiButton.SetActive(false);
        optionButton.SetActive(false);
    }
}
