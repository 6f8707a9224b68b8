/*
 * Registers itself with ScenesController and hides itself on Awake; Load shows it and runs the
 * scene load as a coroutine, which hides it again when the coroutine resumes after the load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class LoadingScreen : MonoBehaviour
{
    private void Awake()
    {
        ScenesController.LoadingScreen = this;
        gameObject.SetActive(false);
    }

    public void Load(string value)
    {
        gameObject.SetActive(true);
        StartCoroutine(LoadScene(value));
    }

    private IEnumerator LoadScene(string value)
    {
        yield return SceneManager.LoadSceneAsync(value);
        gameObject.SetActive(false);
    }
}
