// Stand-in for the BlazorAnimate package, written from what this site calls.
namespace BlazorAnimate;

public static class Animations
{
	public static IAnimation Fade { get; } = new Animation("fade");

	public static IAnimation SlideUp { get; } = new Animation("slide-up");

	public static IAnimation SlideLeft { get; } = new Animation("slide-left");

	public static IAnimation ZoomInLeft { get; } = new Animation("zoom-in-left");

	public static IAnimation ZoomOutUp { get; } = new Animation("zoom-out-up");

	private record Animation(string Name) : IAnimation;
}
