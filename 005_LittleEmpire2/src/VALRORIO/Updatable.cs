/*
 * An internal interface, since it has no access modifier, for objects with a parameterless Update
 * step.
 */
namespace VALRORIO {
    interface Updatable {
        void Update();
    }
}
