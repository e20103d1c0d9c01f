/*
 * Starts a three-frame coroutine on the CoroutineProvider singleton and loads an empty level, then
 * checks that the provider survives and finishes the coroutine, while a second provider added
 * later is gone and Instance still returns the first.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class CoroutineProviderTests
{
    /// <summary>
    /// Increments the shared counter after each resumed frame, so three frames after it starts the
    /// counter reads 3.
    /// </summary>
    static IEnumerator CountFrames(int[] count)
    {
        for (int i = 0; i < 3; i++)
        {
            yield return null;
            count[0]++;
        }
    }

    [Fact]
    public void OneProviderRunsCoroutinesAcrossALevelLoad()
    {
        PlayerLoop.Reset();
        SceneTable.Register("EmptyLevel");
        CoroutineProvider provider = CoroutineProvider.Instance;
        int[] count = { 0 };
        provider.StartCoroutine(CountFrames(count));

        Application.LoadLevel("EmptyLevel");
        PlayerLoop.RunFrames(3);

        Assert.True(provider);
        Assert.Equal(3, count[0]);
        CoroutineProvider second = new GameObject().AddComponent<CoroutineProvider>();
        // A provider added while one already exists must not stay alive.
        Assert.False(second);
        Assert.Same(provider, CoroutineProvider.Instance);
    }
}
