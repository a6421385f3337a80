// Stand-in for the LEDLight library, which no package registry serves: Communications.cs only names its namespace.
namespace LEDLight
{
}
