/*
 * Contract for openable objects: one plain activation call plus two steps that return enumerators
 * for callers to iterate.
 */
using System.Collections;

public interface IOpenable
{
    void Activate();
    IEnumerator RaisePillar();
    IEnumerator MoveOrb();
}
