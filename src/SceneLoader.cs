/*
 * Four public methods each load one fixed scene by name. The sceneName argument is ignored, so the
 * scene loaded depends only on which method is wired.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public void LoadScene1(string sceneName)
    {
        SceneManager.LoadScene("Project1");
    }
    public void LoadScene2(string sceneName)
    {
        SceneManager.LoadScene("Project2");
    }
    public void LoadScene3(string sceneName)
    {
        SceneManager.LoadScene("Project3");
    }
    public void LoadScene4(string sceneName)
    {
        SceneManager.LoadScene("Project4");
    }

}
