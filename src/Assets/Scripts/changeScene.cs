using UnityEngine;
using UnityEngine.SceneManagement;

public class changeScene : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void changeScenes(string sceneName){
        // sceneName must name a scene included in the build, or Unity cannot load it.
        SceneManager.LoadScene(sceneName);
        Debug.Log("clicked");
    }
}
