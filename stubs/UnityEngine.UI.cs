// Stand-in for Unity's UI Text component: the label whose text the menu sets.
namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}
}
