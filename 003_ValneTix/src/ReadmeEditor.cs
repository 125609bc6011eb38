/*
 * Replaces the inspector for Readme assets with a custom header and a body of help text and link
 * buttons. OnHeaderGUI draws the asset's icon beside its title, and OnInspectorGUI draws the
 * default fields followed by the description, fixed usage notes and buttons that open web pages.
 * Both methods share three static styles that are built on first access and reused on later
 * repaints.
 */
using UnityEngine;
using UnityEditor;
 
[CustomEditor(typeof(Readme))]
[InitializeOnLoad]
public class ReadmeEditor : Editor {
 
 	protected override void OnHeaderGUI() {
 		var readme = (Readme)target;
		// The icon is a third of the view width minus 20, capped at 128: a 300-pixel view gives
		// 80, and a 600-pixel view gives 180, which is capped to 128.
		var iconWidth = Mathf.Min(EditorGUIUtility.currentViewWidth / 3f - 20f, 128f);
		// The string names a built-in editor skin style, looked up by name, that frames the icon
		// and title row.
		GUILayout.BeginHorizontal("In BigTitle");
		GUILayout.Label(readme.icon, GUILayout.Width(iconWidth), GUILayout.Height(iconWidth));
		GUILayout.Label(readme.title, TitleStyle);
		GUILayout.EndHorizontal();

	}
	public override void OnInspectorGUI() {
		// The default fields come first, so the serialized values stay editable above the custom
		// text.
		DrawDefaultInspector();
		var readme = (Readme)target;
		GUILayout.Label(readme.description, BodyStyle);
		GUILayout.Label("Contact: contact@studio.example", BodyStyle);
		// A button returns true only on the GUI pass where it is clicked, so each click opens the
		// page once.
		if (GUILayout.Button("Demo Page", GUILayout.Height(40))) Application.OpenURL("https://timeline-demo.example/");
       
        GUILayout.Label("DOTween Hub Page:");
		if (GUILayout.Button("DOTween Page", GUILayout.Height(40))) Application.OpenURL("https://dotween.demigiant.com/documentation.php");

        GUILayout.Label("Other utilites", TitleStyle);
        
        GUILayout.Label("Check out UI-ValneTix. It's a full project with some scripted animation.");

        
        if (GUILayout.Button("UI-ValneTix", GUILayout.Height(40)))
        {
            Application.OpenURL("https://ui-kit.example/");
        }
        GUILayout.Label("Unity Version: 2021.3+");
        GUILayout.Label("* Main menu is in \'Assets > ValneTix > DemoScene\'");
        GUILayout.Label("* Slider Animation scene is in \'Assets > ValneTix > ScenesTutorial\'");
        GUILayout.Label("* Animate the UI or make your own animation.");
        GUILayout.Label("");
        GUILayout.Label("Don't forget to rename <i>ValneTix</i> (Assets/ValneTix)  in final game. You are using youre own UI core.");
        GUILayout.Label("Thank you for reading this. You deserve to create amazing things! 🚀");

		

		GUILayout.Box("--------------------------------------------------------------------------------");
		GUILayout.Label("DOTween Keyframe Timeline V2.25", AuthorStyle);
		GUILayout.Label("Example Studios - Jane Doe", AuthorStyle);
    }

	static GUIStyle TitleStyle {
		// Built once from the large white label style at font size 26, then cached in the static
		// field for every later repaint.
		get { return _titleStyle ?? (_titleStyle = new GUIStyle(EditorStyles.whiteLargeLabel) { fontSize = 26 }); }
	}
	[SerializeField] static GUIStyle _titleStyle;

	static GUIStyle BodyStyle { get { return _bodyStyle ?? (_bodyStyle = new GUIStyle(EditorStyles.wordWrappedLabel)); } }
	[SerializeField] static GUIStyle _bodyStyle;
  	/// <summary>
  	/// A word-wrapped mini label used for the closing credit lines.
  	/// </summary>
  	static GUIStyle AuthorStyle { get { return _authorStyle ?? (_authorStyle = new GUIStyle(EditorStyles.wordWrappedMiniLabel)); } }
	[SerializeField] static GUIStyle _authorStyle;
 
}
