using UnityEngine;

public class LifeCounter : MonoBehaviour
{
    public GameObject lifeImage1 ;
    public GameObject lifeImage2 ;
    public GameObject lifeImage3 ;
    // Update is called once per frame
    void Update()
    {
        // One image shows for each life from 0 to 3, so the hearts come back after an extra life;
        // values outside 0–3 change nothing.
        if(GameController.life == 3)   
        {
            lifeImage1.SetActive(true);
            lifeImage2.SetActive(true);
            lifeImage3.SetActive(true);
        }
        if(GameController.life == 2)
        {
            lifeImage1.SetActive(true);
            lifeImage2.SetActive(true);
            lifeImage3.SetActive(false);
        }
        else if(GameController.life == 1)
        {
            lifeImage1.SetActive(true);
            lifeImage2.SetActive(false);
            lifeImage3.SetActive(false);
        }
        else if(GameController.life == 0)   
        {
            lifeImage1.SetActive(false);
            lifeImage2.SetActive(false);
            lifeImage3.SetActive(false);
        }
    }
}
