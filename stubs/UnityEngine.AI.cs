// Stand-in for Unity's NavMeshAgent, and the UI namespace that Check and Check1 name.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Component
    {
        public bool enabled = true;
    }
}

namespace UnityEngine.UI
{
}
