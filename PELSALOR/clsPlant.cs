/*
 * Reads plant rows through the SE0085CTEntities1 context, projects them into scPlants and keeps
 * the last result in _Plant. The two lookups differ on a miss: the designation lookup returns
 * null, while the id lookup returns an empty scPlants.
 */
using System.Linq;
using System;

namespace PELSALOR {
	public class clsPlant
	{
		private scPlants _Plant;

		public scPlants rtnPlantByDesin(string PlantDesin)
		{
			scPlants rtnrec = new scPlants();
			using (var db = new SE0085CTEntities1()) {
				var q = from s in db.SEPlants
						where s.SEPlantDesin == PlantDesin
						select new scPlants {
							PlantId = s.SEPlantId,
							PlantDesin = s.SEPlantDesin,
							PlantName = s.SEPlantName,
							PlantCity = s.SEPlantCity,
							PlantState = s.SEPlantState,
							PlantValue = (byte)(s.SEPlantValue.HasValue ? s.SEPlantValue.Value : 0)
							};

				// Zero matches and several matches both count as a miss, and Count and First each
				// run the query.
				if (q.Count() == 1) {
					rtnrec = q.First ();
					this._Plant = rtnrec;
					// force close of database
					db.Database.Connection.Close ();
					return rtnrec;
					}
				else {
					return null;
					}
				}
			}

		public scPlants rtnPlantById(int PlantId)
		{
			scPlants rtnrec = new scPlants();
			using (var db = new SE0085CTEntities1()) {
				var q = from s in db.SEPlants
						where s.SEPlantId == PlantId
						select new scPlants {
							PlantId = s.SEPlantId,
							PlantDesin = s.SEPlantDesin,
							PlantName = s.SEPlantName,
							PlantCity = s.SEPlantCity,
							PlantState = s.SEPlantState,
							PlantValue = (byte)(s.SEPlantValue.HasValue ? s.SEPlantValue.Value : 0)
							};

					if ((q !=  null) && (q.Count() == 1))
					rtnrec = q.First ();

					// Caches the result even when it is the empty default left by a miss.
					this._Plant = rtnrec;
					// force close of database
					db.Database.Connection.Close ();
				return rtnrec;
				}
			}
		}

}
