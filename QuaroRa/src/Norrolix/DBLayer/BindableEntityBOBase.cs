/*
 * Gives business objects built on BOBase a property that stores and returns their bound entity
 * through the inherited mainObject field.
 */
using Ch.Norrolix.Services;

namespace Ch.Norrolix.DBLayer {
    public abstract class BindableEntityBOBase : BOBase {
        protected BindableEntityBOBase() { }
        public Entity PBindableEntity {
            set { this.mainObject = value; }
            get {
                if (this.mainObject != null) { return this.mainObject; } else return null;
            }
        }
    }
}
