/*
 * Drives the viewer by hand as the engine would: Start, then Activate, 240 Update messages, then
 * Deactivate, printing visibility and alpha along the way.
 */
#:project ../src/PauseViewer.csproj
// Plays the engine's and the game's part
PauseViewer viewer = new PauseViewer();
viewer.pauseLabel = new UILabel();
viewer.SendMessage("Start");
Console.WriteLine($"Shown after Start: {viewer.gameObject.activeSelf}");
viewer.Activate();
for (int frame = 1; frame <= 240; frame++)
{
    viewer.SendMessage("Update");
    if (frame % 20 == 0)
    {
        Console.WriteLine($"Frame {frame}: alpha {viewer.pauseLabel.color.a:0.000}");
    }
}
viewer.Deactivate();
Console.WriteLine($"Shown after Deactivate: {viewer.gameObject.activeSelf}");
