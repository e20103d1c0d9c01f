// Stands in for NGUI's UISlider (global namespace): a progress bar (see UIProgressBar).
public class UISlider : UIProgressBar
{
}
