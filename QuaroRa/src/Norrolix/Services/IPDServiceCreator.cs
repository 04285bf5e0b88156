    /*
     * Hands out objects for fourteen PD interfaces and their Set counterparts, with one static
     * factory method per interface. Each factory asks AssemblyHandler.PInstance for a concrete
     * class by its full name under the "pddll" key. If the lookup finds the class, the factory
     * builds it with Activator.CreateInstance. If the lookup returns null, the factory instead
     * returns whatever CodeEmulator.CreateInstance yields for a matching "…Dummy" name, the
     * interface and two further interfaces. Nothing is cached or shared between calls, so the
     * methods can be called in any order. Test runs every fallback call in turn and logs each
     * failure without stopping.
     */
    using System;
    using Ch.QuaroRa;
	
namespace Ch.Norrolix.Services
{
	/// <summary>
	/// All members are static and the class has no fields, so it keeps no state between calls. To
	/// support another entity, add one Create method that follows the same naming pattern, plus a
	/// matching try block in Test.
	/// </summary>
	public class IPDServiceCreator
	{
		public static IPDPartner CreateIPDPartner()
		{
			// Only the lookup result decides the branch. Any null result, whatever causes it
			// inside GetTypeForName, silently selects the fallback. A misspelled class name here
			// therefore shows up as a fallback object rather than as an error.
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDPartner","pddll");
			// On null, the else branch passes CodeEmulator the fallback name, the namespace
			// "Ch.Norrolix.Services", typeof(IPDPartner) and an array of IPDPartnerBase and
			// IServiceInfo. Its result is cast to IPDPartner: a non-null object lacking that
			// interface throws InvalidCastException, while a null result is passed on as null.
			if (pType != null)
			{
				// Activator.CreateInstance(Type) needs a public parameterless constructor, or it
				// throws MissingMethodException. Exceptions raised inside that constructor arrive
				// wrapped in TargetInvocationException, and a class not implementing IPDPartner
				// fails the cast. Nothing is caught here, so all of these reach the caller.
				return (IPDPartner)Activator.CreateInstance(pType);
			}
			else
				return (IPDPartner)CodeEmulator.CreateInstance(true,"IPDPartnerDummy","Ch.Norrolix.Services",typeof(IPDPartner),new Type[]{typeof(IPDPartnerBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Set variant of the pattern: the class name gains "Set" (PDPartnerSet), the fallback
		/// becomes IPDPartnerSetDummy, and the second extra interface is IServiceInfoSet instead of
		/// IServiceInfo. Every Set factory in this class follows that pairing.
		/// </summary>
		public static IPDPartnerSet CreateIPDPartnerSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDPartnerSet","pddll");
			if (pType != null)
			{
				return (IPDPartnerSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDPartnerSet)CodeEmulator.CreateInstance(true,"IPDPartnerSetDummy","Ch.Norrolix.Services",typeof(IPDPartnerSet),new Type[]{typeof(IPDPartnerSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Builds PDObjTyp when the "pddll" lookup finds it. Otherwise it falls back to
		/// IPDObjTypDummy with IPDObjTypBase and IServiceInfo, following the single-object pairing.
		/// </summary>
		public static IPDObjTyp CreateIPDObjTyp()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDObjTyp","pddll");
			if (pType != null)
			{
				return (IPDObjTyp)Activator.CreateInstance(pType);
			}
			else
				return (IPDObjTyp)CodeEmulator.CreateInstance(true,"IPDObjTypDummy","Ch.Norrolix.Services",typeof(IPDObjTyp),new Type[]{typeof(IPDObjTypBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Set counterpart of CreateIPDObjTyp: looks up PDObjTypSet and, on null, falls back to
		/// IPDObjTypSetDummy with IPDObjTypSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDObjTypSet CreateIPDObjTypSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDObjTypSet","pddll");
			if (pType != null)
			{
				return (IPDObjTypSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDObjTypSet)CodeEmulator.CreateInstance(true,"IPDObjTypSetDummy","Ch.Norrolix.Services",typeof(IPDObjTypSet),new Type[]{typeof(IPDObjTypSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDPaTyp. When that is absent, it falls back to IPDPaTypDummy built against
		/// IPDPaTyp, IPDPaTypBase and IServiceInfo. CreateIPDPaTypDoTyp further down is a separate
		/// entity with its own strings.
		/// </summary>
		public static IPDPaTyp CreateIPDPaTyp()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDPaTyp","pddll");
			if (pType != null)
			{
				return (IPDPaTyp)Activator.CreateInstance(pType);
			}
			else
				return (IPDPaTyp)CodeEmulator.CreateInstance(true,"IPDPaTypDummy","Ch.Norrolix.Services",typeof(IPDPaTyp),new Type[]{typeof(IPDPaTypBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDPaTypSet, falling back to IPDPaTypSetDummy with IPDPaTypSetBase and
		/// IServiceInfoSet. The returned object is cast to IPDPaTypSet on both branches.
		/// </summary>
		public static IPDPaTypSet CreateIPDPaTypSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDPaTypSet","pddll");
			if (pType != null)
			{
				return (IPDPaTypSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDPaTypSet)CodeEmulator.CreateInstance(true,"IPDPaTypSetDummy","Ch.Norrolix.Services",typeof(IPDPaTypSet),new Type[]{typeof(IPDPaTypSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// The lookup runs again on every call. If GetTypeForName starts returning PDMitarbeiter
		/// later in the run, the next call builds the real class instead of IPDMitarbeiterDummy.
		/// </summary>
		public static IPDMitarbeiter CreateIPDMitarbeiter()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDMitarbeiter","pddll");
			if (pType != null)
			{
				return (IPDMitarbeiter)Activator.CreateInstance(pType);
			}
			else
				return (IPDMitarbeiter)CodeEmulator.CreateInstance(true,"IPDMitarbeiterDummy","Ch.Norrolix.Services",typeof(IPDMitarbeiter),new Type[]{typeof(IPDMitarbeiterBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDMitarbeiterSet, falling back to IPDMitarbeiterSetDummy with
		/// IPDMitarbeiterSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDMitarbeiterSet CreateIPDMitarbeiterSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDMitarbeiterSet","pddll");
			if (pType != null)
			{
				return (IPDMitarbeiterSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDMitarbeiterSet)CodeEmulator.CreateInstance(true,"IPDMitarbeiterSetDummy","Ch.Norrolix.Services",typeof(IPDMitarbeiterSet),new Type[]{typeof(IPDMitarbeiterSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDDokLayout, falling back to IPDDokLayoutDummy with IPDDokLayoutBase and
		/// IServiceInfo. Like every factory here, it has no try block, so a failing constructor or
		/// fallback call propagates to the caller.
		/// </summary>
		public static IPDDokLayout CreateIPDDokLayout()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDDokLayout","pddll");
			if (pType != null)
			{
				return (IPDDokLayout)Activator.CreateInstance(pType);
			}
			else
				return (IPDDokLayout)CodeEmulator.CreateInstance(true,"IPDDokLayoutDummy","Ch.Norrolix.Services",typeof(IPDDokLayout),new Type[]{typeof(IPDDokLayoutBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDDokLayoutSet, falling back to IPDDokLayoutSetDummy with IPDDokLayoutSetBase
		/// and IServiceInfoSet.
		/// </summary>
		public static IPDDokLayoutSet CreateIPDDokLayoutSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDDokLayoutSet","pddll");
			if (pType != null)
			{
				return (IPDDokLayoutSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDDokLayoutSet)CodeEmulator.CreateInstance(true,"IPDDokLayoutSetDummy","Ch.Norrolix.Services",typeof(IPDDokLayoutSet),new Type[]{typeof(IPDDokLayoutSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDDokTyp, falling back to IPDDokTypDummy with IPDDokTypBase and IServiceInfo.
		/// The class name string and the fallback name string must be kept in step with the
		/// IPDDokTyp name by hand.
		/// </summary>
		public static IPDDokTyp CreateIPDDokTyp()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDDokTyp","pddll");
			if (pType != null)
			{
				return (IPDDokTyp)Activator.CreateInstance(pType);
			}
			else
				return (IPDDokTyp)CodeEmulator.CreateInstance(true,"IPDDokTypDummy","Ch.Norrolix.Services",typeof(IPDDokTyp),new Type[]{typeof(IPDDokTypBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDDokTypSet, falling back to IPDDokTypSetDummy with IPDDokTypSetBase and
		/// IServiceInfoSet.
		/// </summary>
		public static IPDDokTypSet CreateIPDDokTypSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDDokTypSet","pddll");
			if (pType != null)
			{
				return (IPDDokTypSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDDokTypSet)CodeEmulator.CreateInstance(true,"IPDDokTypSetDummy","Ch.Norrolix.Services",typeof(IPDDokTypSet),new Type[]{typeof(IPDDokTypSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDDokumente, falling back to IPDDokumenteDummy with IPDDokumenteBase and
		/// IServiceInfo.
		/// </summary>
		public static IPDDokumente CreateIPDDokumente()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDDokumente","pddll");
			if (pType != null)
			{
				return (IPDDokumente)Activator.CreateInstance(pType);
			}
			else
				return (IPDDokumente)CodeEmulator.CreateInstance(true,"IPDDokumenteDummy","Ch.Norrolix.Services",typeof(IPDDokumente),new Type[]{typeof(IPDDokumenteBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDDokumenteSet, falling back to IPDDokumenteSetDummy with IPDDokumenteSetBase
		/// and IServiceInfoSet.
		/// </summary>
		public static IPDDokumenteSet CreateIPDDokumenteSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDDokumenteSet","pddll");
			if (pType != null)
			{
				return (IPDDokumenteSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDDokumenteSet)CodeEmulator.CreateInstance(true,"IPDDokumenteSetDummy","Ch.Norrolix.Services",typeof(IPDDokumenteSet),new Type[]{typeof(IPDDokumenteSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDObjektTabelle, falling back to IPDObjektTabelleDummy with
		/// IPDObjektTabelleBase and IServiceInfo.
		/// </summary>
		public static IPDObjektTabelle CreateIPDObjektTabelle()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDObjektTabelle","pddll");
			if (pType != null)
			{
				return (IPDObjektTabelle)Activator.CreateInstance(pType);
			}
			else
				return (IPDObjektTabelle)CodeEmulator.CreateInstance(true,"IPDObjektTabelleDummy","Ch.Norrolix.Services",typeof(IPDObjektTabelle),new Type[]{typeof(IPDObjektTabelleBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDObjektTabelleSet, falling back to IPDObjektTabelleSetDummy with
		/// IPDObjektTabelleSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDObjektTabelleSet CreateIPDObjektTabelleSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDObjektTabelleSet","pddll");
			if (pType != null)
			{
				return (IPDObjektTabelleSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDObjektTabelleSet)CodeEmulator.CreateInstance(true,"IPDObjektTabelleSetDummy","Ch.Norrolix.Services",typeof(IPDObjektTabelleSet),new Type[]{typeof(IPDObjektTabelleSetBase),typeof(IServiceInfoSet)});	
		}

		public static IPDPaTypDoTyp CreateIPDPaTypDoTyp()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDPaTypDoTyp","pddll");
			if (pType != null)
			{
				return (IPDPaTypDoTyp)Activator.CreateInstance(pType);
			}
			else
				return (IPDPaTypDoTyp)CodeEmulator.CreateInstance(true,"IPDPaTypDoTypDummy","Ch.Norrolix.Services",typeof(IPDPaTypDoTyp),new Type[]{typeof(IPDPaTypDoTypBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDPaTypDoTypSet, falling back to IPDPaTypDoTypSetDummy with
		/// IPDPaTypDoTypSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDPaTypDoTypSet CreateIPDPaTypDoTypSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDPaTypDoTypSet","pddll");
			if (pType != null)
			{
				return (IPDPaTypDoTypSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDPaTypDoTypSet)CodeEmulator.CreateInstance(true,"IPDPaTypDoTypSetDummy","Ch.Norrolix.Services",typeof(IPDPaTypDoTypSet),new Type[]{typeof(IPDPaTypDoTypSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDAdrNachwei, falling back to IPDAdrNachweiDummy with IPDAdrNachweiBase and
		/// IServiceInfo.
		/// </summary>
		public static IPDAdrNachwei CreateIPDAdrNachwei()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDAdrNachwei","pddll");
			if (pType != null)
			{
				return (IPDAdrNachwei)Activator.CreateInstance(pType);
			}
			else
				return (IPDAdrNachwei)CodeEmulator.CreateInstance(true,"IPDAdrNachweiDummy","Ch.Norrolix.Services",typeof(IPDAdrNachwei),new Type[]{typeof(IPDAdrNachweiBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDAdrNachweiSet, falling back to IPDAdrNachweiSetDummy with
		/// IPDAdrNachweiSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDAdrNachweiSet CreateIPDAdrNachweiSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDAdrNachweiSet","pddll");
			if (pType != null)
			{
				return (IPDAdrNachweiSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDAdrNachweiSet)CodeEmulator.CreateInstance(true,"IPDAdrNachweiSetDummy","Ch.Norrolix.Services",typeof(IPDAdrNachweiSet),new Type[]{typeof(IPDAdrNachweiSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDObjTypTabEintr, falling back to IPDObjTypTabEintrDummy with
		/// IPDObjTypTabEintrBase and IServiceInfo.
		/// </summary>
		public static IPDObjTypTabEintr CreateIPDObjTypTabEintr()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDObjTypTabEintr","pddll");
			if (pType != null)
			{
				return (IPDObjTypTabEintr)Activator.CreateInstance(pType);
			}
			else
				return (IPDObjTypTabEintr)CodeEmulator.CreateInstance(true,"IPDObjTypTabEintrDummy","Ch.Norrolix.Services",typeof(IPDObjTypTabEintr),new Type[]{typeof(IPDObjTypTabEintrBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDObjTypTabEintrSet, falling back to IPDObjTypTabEintrSetDummy with
		/// IPDObjTypTabEintrSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDObjTypTabEintrSet CreateIPDObjTypTabEintrSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDObjTypTabEintrSet","pddll");
			if (pType != null)
			{
				return (IPDObjTypTabEintrSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDObjTypTabEintrSet)CodeEmulator.CreateInstance(true,"IPDObjTypTabEintrSetDummy","Ch.Norrolix.Services",typeof(IPDObjTypTabEintrSet),new Type[]{typeof(IPDObjTypTabEintrSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDBfsFrkataloge, falling back to IPDBfsFrkatalogeDummy with
		/// IPDBfsFrkatalogeBase and IServiceInfo.
		/// </summary>
		public static IPDBfsFrkataloge CreateIPDBfsFrkataloge()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDBfsFrkataloge","pddll");
			if (pType != null)
			{
				return (IPDBfsFrkataloge)Activator.CreateInstance(pType);
			}
			else
				return (IPDBfsFrkataloge)CodeEmulator.CreateInstance(true,"IPDBfsFrkatalogeDummy","Ch.Norrolix.Services",typeof(IPDBfsFrkataloge),new Type[]{typeof(IPDBfsFrkatalogeBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDBfsFrkatalogeSet, falling back to IPDBfsFrkatalogeSetDummy with
		/// IPDBfsFrkatalogeSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDBfsFrkatalogeSet CreateIPDBfsFrkatalogeSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDBfsFrkatalogeSet","pddll");
			if (pType != null)
			{
				return (IPDBfsFrkatalogeSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDBfsFrkatalogeSet)CodeEmulator.CreateInstance(true,"IPDBfsFrkatalogeSetDummy","Ch.Norrolix.Services",typeof(IPDBfsFrkatalogeSet),new Type[]{typeof(IPDBfsFrkatalogeSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDAlimentePos, falling back to IPDAlimentePosDummy with IPDAlimentePosBase and
		/// IServiceInfo.
		/// </summary>
		public static IPDAlimentePos CreateIPDAlimentePos()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDAlimentePos","pddll");
			if (pType != null)
			{
				return (IPDAlimentePos)Activator.CreateInstance(pType);
			}
			else
				return (IPDAlimentePos)CodeEmulator.CreateInstance(true,"IPDAlimentePosDummy","Ch.Norrolix.Services",typeof(IPDAlimentePos),new Type[]{typeof(IPDAlimentePosBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Looks up PDAlimentePosSet, falling back to IPDAlimentePosSetDummy with
		/// IPDAlimentePosSetBase and IServiceInfoSet.
		/// </summary>
		public static IPDAlimentePosSet CreateIPDAlimentePosSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDAlimentePosSet","pddll");
			if (pType != null)
			{
				return (IPDAlimentePosSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDAlimentePosSet)CodeEmulator.CreateInstance(true,"IPDAlimentePosSetDummy","Ch.Norrolix.Services",typeof(IPDAlimentePosSet),new Type[]{typeof(IPDAlimentePosSetBase),typeof(IServiceInfoSet)});	
		}

		/// <summary>
		/// Looks up PDBfsFelder, falling back to IPDBfsFelderDummy with IPDBfsFelderBase and
		/// IServiceInfo.
		/// </summary>
		public static IPDBfsFelder CreateIPDBfsFelder()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDBfsFelder","pddll");
			if (pType != null)
			{
				return (IPDBfsFelder)Activator.CreateInstance(pType);
			}
			else
				return (IPDBfsFelder)CodeEmulator.CreateInstance(true,"IPDBfsFelderDummy","Ch.Norrolix.Services",typeof(IPDBfsFelder),new Type[]{typeof(IPDBfsFelderBase),typeof(IServiceInfo)});	
		}

		/// <summary>
		/// Last factory: looks up PDBfsFelderSet and falls back to IPDBfsFelderSetDummy with
		/// IPDBfsFelderSetBase and IServiceInfoSet. With it, all 28 factories are paired as 14
		/// single and 14 Set methods.
		/// </summary>
		public static IPDBfsFelderSet CreateIPDBfsFelderSet()
		{
			Type pType = AssemblyHandler.PInstance.GetTypeForName("Ch.Norrolix.OpenEyePD.DbObjects.PDBfsFelderSet","pddll");
			if (pType != null)
			{
				return (IPDBfsFelderSet)Activator.CreateInstance(pType);
			}
			else
				return (IPDBfsFelderSet)CodeEmulator.CreateInstance(true,"IPDBfsFelderSetDummy","Ch.Norrolix.Services",typeof(IPDBfsFelderSet),new Type[]{typeof(IPDBfsFelderSetBase),typeof(IServiceInfoSet)});	
		}


		/// <summary>
		/// Calls CodeEmulator.CreateInstance for every one of the 28 fallback names, in the same
		/// order as the factories above. It skips the AssemblyHandler lookup entirely, so the
		/// fallback path is exercised even when the real classes can be found. Each call sits in
		/// its own try block, so an exception from one is logged and the next check still runs.
		/// </summary>
		public static void Test()
		{
    		// Each block's arguments must stay identical to the fallback in the matching factory.
    		// If they drift apart, Test checks a call the factories never make.
    		try
            {
            	// The local only receives the result. Reaching the end of the block means the call
            	// returned and the cast to IPDPartner succeeded, or the result was null.
            	IPDPartner dummy = (IPDPartner)CodeEmulator.CreateInstance(true,"IPDPartnerDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDPartner),
				                                                   new Type[]{typeof(IPDPartnerBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                // Every failure is logged through LoggerIG.FatalEx under the IPDServiceCreator
                // type. The log entry tells which of the 28 checks failed only through the
                // exception's own content.
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDPartnerSet dummy = (IPDPartnerSet)CodeEmulator.CreateInstance(true,"IPDPartnerSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDPartnerSet),
				                                                   new Type[]{typeof(IPDPartnerSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDObjTyp dummy = (IPDObjTyp)CodeEmulator.CreateInstance(true,"IPDObjTypDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDObjTyp),
				                                                   new Type[]{typeof(IPDObjTypBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDObjTypSet dummy = (IPDObjTypSet)CodeEmulator.CreateInstance(true,"IPDObjTypSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDObjTypSet),
				                                                   new Type[]{typeof(IPDObjTypSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDPaTyp dummy = (IPDPaTyp)CodeEmulator.CreateInstance(true,"IPDPaTypDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDPaTyp),
				                                                   new Type[]{typeof(IPDPaTypBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDPaTypSet dummy = (IPDPaTypSet)CodeEmulator.CreateInstance(true,"IPDPaTypSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDPaTypSet),
				                                                   new Type[]{typeof(IPDPaTypSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDMitarbeiter dummy = (IPDMitarbeiter)CodeEmulator.CreateInstance(true,"IPDMitarbeiterDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDMitarbeiter),
				                                                   new Type[]{typeof(IPDMitarbeiterBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDMitarbeiterSet dummy = (IPDMitarbeiterSet)CodeEmulator.CreateInstance(true,"IPDMitarbeiterSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDMitarbeiterSet),
				                                                   new Type[]{typeof(IPDMitarbeiterSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDDokLayout dummy = (IPDDokLayout)CodeEmulator.CreateInstance(true,"IPDDokLayoutDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDDokLayout),
				                                                   new Type[]{typeof(IPDDokLayoutBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDDokLayoutSet dummy = (IPDDokLayoutSet)CodeEmulator.CreateInstance(true,"IPDDokLayoutSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDDokLayoutSet),
				                                                   new Type[]{typeof(IPDDokLayoutSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDDokTyp dummy = (IPDDokTyp)CodeEmulator.CreateInstance(true,"IPDDokTypDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDDokTyp),
				                                                   new Type[]{typeof(IPDDokTypBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDDokTypSet dummy = (IPDDokTypSet)CodeEmulator.CreateInstance(true,"IPDDokTypSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDDokTypSet),
				                                                   new Type[]{typeof(IPDDokTypSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDDokumente dummy = (IPDDokumente)CodeEmulator.CreateInstance(true,"IPDDokumenteDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDDokumente),
				                                                   new Type[]{typeof(IPDDokumenteBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDDokumenteSet dummy = (IPDDokumenteSet)CodeEmulator.CreateInstance(true,"IPDDokumenteSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDDokumenteSet),
				                                                   new Type[]{typeof(IPDDokumenteSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDObjektTabelle dummy = (IPDObjektTabelle)CodeEmulator.CreateInstance(true,"IPDObjektTabelleDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDObjektTabelle),
				                                                   new Type[]{typeof(IPDObjektTabelleBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDObjektTabelleSet dummy = (IPDObjektTabelleSet)CodeEmulator.CreateInstance(true,"IPDObjektTabelleSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDObjektTabelleSet),
				                                                   new Type[]{typeof(IPDObjektTabelleSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDPaTypDoTyp dummy = (IPDPaTypDoTyp)CodeEmulator.CreateInstance(true,"IPDPaTypDoTypDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDPaTypDoTyp),
				                                                   new Type[]{typeof(IPDPaTypDoTypBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDPaTypDoTypSet dummy = (IPDPaTypDoTypSet)CodeEmulator.CreateInstance(true,"IPDPaTypDoTypSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDPaTypDoTypSet),
				                                                   new Type[]{typeof(IPDPaTypDoTypSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDAdrNachwei dummy = (IPDAdrNachwei)CodeEmulator.CreateInstance(true,"IPDAdrNachweiDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDAdrNachwei),
				                                                   new Type[]{typeof(IPDAdrNachweiBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDAdrNachweiSet dummy = (IPDAdrNachweiSet)CodeEmulator.CreateInstance(true,"IPDAdrNachweiSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDAdrNachweiSet),
				                                                   new Type[]{typeof(IPDAdrNachweiSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDObjTypTabEintr dummy = (IPDObjTypTabEintr)CodeEmulator.CreateInstance(true,"IPDObjTypTabEintrDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDObjTypTabEintr),
				                                                   new Type[]{typeof(IPDObjTypTabEintrBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDObjTypTabEintrSet dummy = (IPDObjTypTabEintrSet)CodeEmulator.CreateInstance(true,"IPDObjTypTabEintrSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDObjTypTabEintrSet),
				                                                   new Type[]{typeof(IPDObjTypTabEintrSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDBfsFrkataloge dummy = (IPDBfsFrkataloge)CodeEmulator.CreateInstance(true,"IPDBfsFrkatalogeDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDBfsFrkataloge),
				                                                   new Type[]{typeof(IPDBfsFrkatalogeBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDBfsFrkatalogeSet dummy = (IPDBfsFrkatalogeSet)CodeEmulator.CreateInstance(true,"IPDBfsFrkatalogeSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDBfsFrkatalogeSet),
				                                                   new Type[]{typeof(IPDBfsFrkatalogeSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDAlimentePos dummy = (IPDAlimentePos)CodeEmulator.CreateInstance(true,"IPDAlimentePosDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDAlimentePos),
				                                                   new Type[]{typeof(IPDAlimentePosBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDAlimentePosSet dummy = (IPDAlimentePosSet)CodeEmulator.CreateInstance(true,"IPDAlimentePosSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDAlimentePosSet),
				                                                   new Type[]{typeof(IPDAlimentePosSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		try
            {
            	IPDBfsFelder dummy = (IPDBfsFelder)CodeEmulator.CreateInstance(true,"IPDBfsFelderDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDBfsFelder),
				                                                   new Type[]{typeof(IPDBfsFelderBase),typeof(IServiceInfo)});
            }
            catch(Exception ex)
            {
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
    		// Final check, for IPDBfsFelderSet, mirroring the fallback in CreateIPDBfsFelderSet.
    		try
            {
            	IPDBfsFelderSet dummy = (IPDBfsFelderSet)CodeEmulator.CreateInstance(true,"IPDBfsFelderSetDummy","Ch.Norrolix.Services",
				                                                   typeof(IPDBfsFelderSet),
				                                                   new Type[]{typeof(IPDBfsFelderSetBase),typeof(IServiceInfoSet)});
            }
            catch(Exception ex)
            {
                // After this catch the method returns normally, however many checks failed.
                // Failures show only in the log, not to the caller of Test.
                LoggerIG.FatalEx(typeof(IPDServiceCreator),ex);
            }
		}
	}
}
