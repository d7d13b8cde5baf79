/*
 * A config value source that computes a double parameter from a Bullet.
 */
using VALRORIO.Actions;

namespace VALRORIO.Configs {
    public interface ParamGetter {
        double Get(Bullet bullet);
    }
}
