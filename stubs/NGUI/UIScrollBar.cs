// Stands in for NGUI's UIScrollBar (global namespace): a progress bar (see UIProgressBar).
public class UIScrollBar : UIProgressBar
{
}
