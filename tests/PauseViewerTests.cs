/*
 * Checks the viewer with xUnit facts, each on a fresh instance: Start and Deactivate hide the
 * object, Activate shows the label opaque, and Update changes alpha only after Activate.
 */
using UnityEngine;
using Xunit;

public class PauseViewerTests
{
    /// <summary>
    /// Assigns a label because Activate and Update read and write its color.
    /// </summary>
    private static PauseViewer Create()
    {
        PauseViewer viewer = new PauseViewer();
        viewer.pauseLabel = new UILabel();
        return viewer;
    }

    [Fact]
    public void StartHidesTheLabel()
    {
        PauseViewer viewer = Create();
        viewer.SendMessage("Start");
        Assert.False(viewer.gameObject.activeSelf);
    }

    [Fact]
    public void ActivateShowsItOpaqueThenUpdateFades()
    {
        PauseViewer viewer = Create();
        // Nonzero RGB with zero alpha shows that Activate keeps RGB and only sets alpha to 1.
        viewer.pauseLabel.color = new Color(0.2f, 0.4f, 0.6f, 0.0f);
        viewer.SendMessage("Start");
        viewer.Activate();
        Color color = viewer.pauseLabel.color;
        Assert.True(viewer.gameObject.activeSelf);
        Assert.Equal((0.2f, 0.4f, 0.6f, 1.0f), (color.r, color.g, color.b, color.a));
        viewer.SendMessage("Update");
        // One Update from alpha 1 gives 0.992, a drop of 0.008.
        Assert.Equal(0.992, viewer.pauseLabel.color.a, 3);
    }

    [Fact]
    public void AlphaTurnsUpAtTheLowBound()
    {
        PauseViewer viewer = Create();
        viewer.Activate();
        for (int frame = 0; frame < 120; frame++)
        {
            viewer.SendMessage("Update");
        }
        // A steady 0.008 drop over 120 updates would reach 0.04, so 0.152 means alpha turned
        // upward partway.
        Assert.Equal(0.152, viewer.pauseLabel.color.a, 3);
    }

    [Fact]
    public void DeactivateHidesTheLabel()
    {
        PauseViewer viewer = Create();
        viewer.Activate();
        viewer.Deactivate();
        Assert.False(viewer.gameObject.activeSelf);
    }

    [Fact]
    public void UpdateLeavesAlphaUntilActivated()
    {
        PauseViewer viewer = Create();
        viewer.SendMessage("Update");
        viewer.SendMessage("Update");
        Assert.Equal(0.0f, viewer.pauseLabel.color.a);
    }
}
