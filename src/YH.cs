// NewMianUIControlLogic.cs imports the namespace YH; nothing of the project belongs in it.
namespace YH
{
}
