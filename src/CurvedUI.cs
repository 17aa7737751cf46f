using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Both Unity callbacks are empty, so attaching this component changes nothing.
/// </summary>
public class CurvedUI : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
   
    }
}
