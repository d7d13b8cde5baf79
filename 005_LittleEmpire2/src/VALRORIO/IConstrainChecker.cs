/*
 * A constraint test that returns whether an Army passes.
 */
namespace VALRORIO {
    public interface IConstrainChecker {
        bool Pass(Army army);
    }
}
