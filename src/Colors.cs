/*
 * Named colors are built once, when the class's static fields are initialized, by passing 0–255
 * channel values through rgb, which scales them to the 0–1 floats Unity's Color uses. Alpha makes
 * a translucent copy of any of them. Callers read the static members directly, with no instance
 * needed. The fields are public static and not readonly, so assigning one anywhere changes it for
 * every later reader.
 */
using UnityEngine;

public class Colors : MonoBehaviour
{
	/// <summary>
	/// Red, green and blue are equal in each of these, so all are neutral greys, stepping down from
	/// 255 to 0.
	/// </summary>
	public static Color White = rgb (255, 255, 255);
	public static Color Whitesmoke = rgb (245, 245, 245);
	public static Color Gainsboro = rgb (220, 220, 220);
	public static Color Lightgrey = rgb (211, 211, 211);
	public static Color Silver = rgb (192, 192, 192);
	public static Color Darkgray = rgb (169, 169, 169);
	public static Color Gray = rgb (128, 128, 128);
	public static Color Dimgray = rgb (105, 105, 105);
	public static Color Black = rgb (0, 0, 0);


	/// <summary>
	/// Red stays at or near 255 here while green and blue rise, moving from pure red toward paler
	/// tones.
	/// </summary>
	public static Color Red = rgb (255, 0, 0);
	public static Color Orangered = rgb (255, 69, 0);
	public static Color Tomato = rgb (255, 99, 71);
	public static Color Coral = rgb (255, 127, 80);
	public static Color Salmon = rgb (250, 128, 114);
	public static Color Lightsalmon = rgb (255, 160, 122);
	public static Color Darksalmon = rgb (233, 150, 122);

	/// <summary>
	/// In these browns red is highest, then green, then blue.
	/// </summary>
	public static Color Peru = rgb (205, 133, 63);
	public static Color Saddlebrown = rgb (139, 69, 19);
	public static Color Sienna = rgb (160, 82, 45);
	public static Color Chocolate = rgb (210, 105, 30);
	public static Color Sandybrown = rgb (244, 164, 96);

	/// <summary>
	/// Green and blue start at 0 and rise close together, taking dark red toward greyish pink.
	/// </summary>
	public static Color Darkred = rgb (139, 0, 0);
	public static Color Maroon = rgb (128, 0, 0);
	public static Color Brown = rgb (165, 42, 42);
	public static Color Firebrick = rgb (178, 34, 34);
	public static Color Crimson =  rgb (188, 6, 12);
	public static Color Indianred = rgb (205, 92, 92);
	public static Color Lightcoral = rgb (240, 128, 128);
	public static Color Rosybrown = rgb (188, 143, 143);
	
	/// <summary>
	/// Red stays high while green and blue climb toward white.
	/// </summary>
	public static Color Palevioletred = rgb (219, 112, 147);
	public static Color Deeppink = rgb (255, 20, 147);
	public static Color Hotpink = rgb (255, 105, 180);
	public static Color Lightpink = rgb (255, 182, 193);
	public static Color Pink = rgb (255, 192, 203);
	public static Color Mistyrose = rgb (255, 228, 225);

	/// <summary>
	/// Every channel is 230 or above, so these are near-whites.
	/// </summary>
	public static Color Linen = rgb (250, 240, 230);
	public static Color Seashell = rgb (255, 245, 238);
	public static Color Lavenderblush = rgb (255, 240, 245);
	public static Color Snow = rgb (255, 250, 250);

	/// <summary>
	/// Red is fixed at 255 and blue at 0, and green falls from 255 to 140, turning yellow into
	/// orange.
	/// </summary>
	public static Color Yellow = rgb (255, 255, 0);
	public static Color Gold = rgb (255, 215, 0);
	public static Color Orange = rgb (255, 165, 0);
	public static Color Darkorange = rgb (255, 140, 0);

	/// <summary>
	/// In each of these, red is at least green and blue is the lowest channel.
	/// </summary>
	public static Color Goldenrod = rgb (218, 165, 32);
	public static Color Darkgoldenrod = rgb (184, 134, 11);
	public static Color Darkkhaki = rgb (189, 183, 107);
	public static Color Burlywood = rgb (222, 184, 135);
	public static Color Tan = rgb (210, 180, 140);
	public static Color Khaki = rgb (240, 230, 140);
	public static Color Peachpuff = rgb (255, 218, 185);
	public static Color Navajowhite = rgb (255, 222, 173);
	public static Color Palegoldenrod = rgb (238, 232, 170);
	public static Color Moccasin = rgb (255, 228, 181);
	public static Color Wheat = rgb (245, 222, 179);
	public static Color Bisque = rgb (255, 228, 196);
	public static Color Blanchedalmond = rgb (255, 235, 205);
	public static Color Papayawhip = rgb (255, 239, 213);
	public static Color Cornsilk = rgb (255, 248, 220);

	/// <summary>
	/// Red and green are 235 or above and blue is lowest, giving pale creams.
	/// </summary>
	public static Color Lightyellow = rgb (255, 255, 224);
	public static Color Lightgoldenrodyellow = rgb (250, 250, 210);
	public static Color Lemonchiffon = rgb (255, 250, 205);
	public static Color Antiquewhite = rgb (250, 235, 215);
	public static Color Beige = rgb (245, 245, 220);
	public static Color Oldlace = rgb (253, 245, 230);
	public static Color Ivory = rgb (255, 255, 240);
	public static Color Floralwhite = rgb (255, 250, 240);

	/// <summary>
	/// Green is never below red or blue in this group.
	/// </summary>
	public static Color Greenyellow = rgb (173, 255, 47);
	public static Color Yellowgreen = rgb (154, 205, 50);
	public static Color Olive = rgb (128, 128, 0);
	public static Color Darkolivegreen = rgb (85, 107, 47);
	public static Color Olivedrab = rgb (107, 142, 35);
	public static Color Chartreuse = rgb (127, 255, 0);
	public static Color Lawngreen = rgb (124, 252, 0);
	public static Color Lime = rgb (0, 255, 0);
	public static Color Limegreen = rgb (50, 205, 50);
	public static Color Forestgreen = rgb (34, 139, 34);
	public static Color Green = rgb (0, 128, 0);
	public static Color Darkgreen = rgb (0, 100, 0);
	public static Color Seagreen = rgb (46, 139, 87);
	public static Color Mediumseagreen = rgb (60, 179, 113);
	public static Color Darkseagreen = rgb (143, 188, 143);
	public static Color Lightgreen = rgb (144, 238, 144);
	public static Color Palegreen = rgb (152, 251, 152);
	public static Color Springgreen = rgb (0, 255, 127);
	public static Color Mediumspringgreen = rgb (0, 250, 154);

	/// <summary>
	/// All channels are 224 or above, so these are whites with a slight tint.
	/// </summary>
	public static Color Honeydew = rgb (240, 255, 240);
	public static Color Mintcream = rgb (245, 255, 250);
	public static Color Azure = rgb (240, 255, 255);
	public static Color Lightcyan = rgb (224, 255, 255);
	public static Color Aliceblue = rgb (240, 248, 255);

	public static Color Darkslategray = rgb (47, 79, 79);
	/// <summary>
	/// Darkslatenavy and Darkslatered keep Darkslategray's base of 47 but raise a different
	/// channel.
	/// </summary>
	public static Color Darkslatenavy = rgb (47, 47, 79);
	public static Color Darkslatered = rgb (147, 47, 47);
	public static Color Steelblue = rgb (70, 130, 180);
	public static Color Mediumaquamarine = rgb (102, 205, 170);
	public static Color Aquamarine = rgb (127, 255, 212);
	public static Color Mediumturquoise = rgb (72, 209, 204);
	public static Color Turquoise = rgb (64, 224, 208);
	public static Color Lightseagreen = rgb (32, 178, 170);
	public static Color Darkcyan = rgb (0, 139, 139);
	public static Color Teal = rgb (0, 128, 128);
	public static Color Cadetblue = rgb (95, 158, 160);
	public static Color Darkturquoise = rgb (0, 206, 209);
	public static Color Aqua = rgb (0, 255, 255);
	/// <summary>
	/// Cyan repeats Aqua's values but is a separate field, so reassigning one leaves the other
	/// unchanged.
	/// </summary>
	public static Color Cyan = rgb (0, 255, 255);
	public static Color Lightblue = rgb (173, 216, 230);
	public static Color Powderblue = rgb (176, 224, 230);
	public static Color Paleturquoise = rgb (175, 238, 238);
	public static Color Skyblue = rgb (135, 206, 235);
	public static Color Lightskyblue = rgb (135, 206, 250);
	public static Color Deepskyblue = rgb (0, 191, 255);
	public static Color Dodgerblue = rgb (30, 144, 255);


	/// <summary>
	/// Blue is the largest channel in each of these.
	/// </summary>
	public static Color Ghostwhite = rgb (248, 248, 255);
	public static Color Lavender = rgb (230, 230, 250);
	public static Color Lightsteelblue = rgb (176, 196, 222);
	public static Color Slategray = rgb (112, 128, 144);
	public static Color Lightslategray = rgb (119, 136, 153);
	public static Color Indigo = rgb (75, 0, 130);
	public static Color Darkslateblue = rgb (72, 61, 139);
	public static Color Midnightblue = rgb (25, 25, 112);
	public static Color Navy = rgb (0, 0, 128);
	public static Color Darkblue = rgb (0, 0, 139); 
	public static Color Slateblue = rgb (106, 90, 205);
	public static Color Mediumslateblue = rgb (123, 104, 238);
	public static Color Cornflowerblue = rgb (100, 149, 237);
	public static Color Royalblue = rgb (65, 105, 225);
	public static Color Mediumblue = rgb (0, 0, 205);
	public static Color Blue = rgb (0, 0, 255);

	/// <summary>
	/// Red and blue both sit above green in this group.
	/// </summary>
	public static Color Thistle = rgb (216, 191, 216);
	public static Color Plum = rgb (221, 160, 221);
	public static Color Orchid = rgb (218, 112, 214);
	public static Color Violet = rgb (238, 130, 238);
	public static Color Fuchsia = rgb (255, 0, 255);
	/// <summary>
	/// Magenta duplicates Fuchsia as an independent field.
	/// </summary>
	public static Color Magenta = rgb (255, 0, 255);
	public static Color Mediumpurple = rgb (147, 112, 219);
	public static Color Mediumorchid = rgb (186, 85, 211);
	public static Color Darkorchid = rgb (153, 50, 204);
	public static Color Blueviolet = rgb (138, 43, 226);
	public static Color Darkviolet = rgb (148, 0, 211);
	public static Color Purple = rgb (128, 0, 128);
	public static Color Darkmagenta = rgb (139, 0, 139);
	public static Color Mediumvioletred = rgb (199, 21, 133);
	/// <summary>
	/// These three have equal channels, so they are dark neutral greys from 31 to 75.
	/// </summary>
	public static Color Midnightblack = rgb (50, 50, 50);
	public static Color Midnightgray = rgb (75, 75, 75);
	public static Color Deepblack = rgb (31, 31, 31);



	/// <summary>
	/// Each channel is divided by 255f, so 255 gives 1.0 and 128 about 0.502, and the
	/// three-argument Color constructor sets alpha to 1. Inputs are not clamped, so values outside
	/// 0–255 give components outside 0–1.
	/// </summary>
	public static Color rgb(int red, int green, int blue)
	{
		return new Color (red / 255f, green / 255f, blue / 255f);	
	}

	/// <summary>
	/// The r, g and b of the given color are copied and only alpha is replaced. Color is a struct,
	/// so the argument is not changed. Alpha(Colors.Black, 0.5f) yields (0, 0, 0, 0.5).
	/// </summary>
	public static Color Alpha(Color color,float alpha){
		return new Color(color.r,color.g,color.b,alpha);
	}

}
