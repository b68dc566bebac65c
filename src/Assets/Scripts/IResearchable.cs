/// <summary>
/// Contract for researchable objects, with no call order enforced between data setup and the
/// research call.
/// </summary>
public interface IResearchable
{
    void SetData();
    void ResearchThing();
}
