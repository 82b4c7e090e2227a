// Stand-in for the BlazorAnimate package, written from what this site calls.
namespace BlazorAnimate;

public interface IAnimation
{
	// The name of the CSS keyframes in wwwroot/BlazorAnimate/animate.css.
	string Name { get; }
}
