/// <summary>
/// Contract for makeable objects, with four steps and no call order enforced between them.
/// </summary>
public interface IMakeable
{
    void SetData();
    void MakeThing();
    void CreateNext();
    void UpdateDescription();
}
