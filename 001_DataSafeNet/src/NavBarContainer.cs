using System.Collections.Generic;

namespace DataSafe.Net
{
    /// <summary>
    /// The links a page shows in the NavBar (DynamicForm.RenderNavBar).
    /// </summary>
    public class NavBarContainer
    {
        public NavBarContainer(FlowManager flowManager)
        {
            NavElements = new List<NavBarElement>();
        }

        public List<NavBarElement> NavElements { get; private set; }

        public void AddElement(NavBarElement element)
        {
            NavElements.Add(element);
        }
    }
}
