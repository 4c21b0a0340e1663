/// <summary>
/// Target component types numbered explicitly from Unset (0) to SVGImage (16), so stored numbers
/// stay stable if entries are reordered.
/// </summary>
public enum TargetTypeZENVORIA
{
	Unset = 0,
	Camera = 1,
	CanvasGroup = 2,
	Image = 3,
	Light = 4,
	RectTransform = 5,
	Renderer = 6,
	SpriteRenderer = 7,
	Rigidbody = 8,
	Rigidbody2D = 9,
	Text = 10,
	Transform = 11,
	tk2dBaseSprite = 12,
	tk2dTextMesh = 13,
	TextMeshPro = 14,
	TextMeshProUGUI = 15,
	SVGImage = 16
}
