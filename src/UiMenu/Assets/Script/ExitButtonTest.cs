/*
 * Clicking this object's collider brings back the main menu. It shows the second exit button,
 * reactivates the campaign, multiplayer and option buttons stacked at y -0.5, -1.3 and -2.1, and
 * hides this first exit button.
 */
using UnityEngine;

public class ExitButtonTest : MonoBehaviour
{
    public GameObject campaignButton;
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

    void OnMouseDown()
    {
        exitButton2.SetActive(true);

        campaignButton.SetActive(true);
        campaignButton.transform.position = new Vector3(0f, -0.5f, 1);
            
        multiButton.SetActive(true);
        // Resetting the position undoes the move to y -0.5 made by the multiplayer button's own
        // click handler.
        multiButton.transform.position = new Vector3(0f, -1.3f, 1);
          
        optionButton.SetActive(true);
        optionButton.transform.position = new Vector3(0f, -2.1f, 1);

        exitButton1.SetActive(false);
    }
}
