/*
 * Saves a screenshot under a fixed file name and logs where persistent data lives; MYf logs an
 * index and can halt this object's movement.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
    }
    
    // Update is called once per frame
    void Update () {
    
    }
  public  void OnMouseDownx()
    {
      
        Application.CaptureScreenshot("xmxmmxxmm.png");

        Debug.Log(Application.persistentDataPath);

    }
    public void MYf(int index)
    {
        Debug.Log(index);
        // Only index 3 stops the object, by zeroing its MoveObjectPhysically speed.
        if (index == 3)
        {
            this.gameObject.GetComponent<MoveObjectPhysically>().speed = 0f;
        }
    }
}
