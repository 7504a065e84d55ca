// The service proxy's namespace is reached as PosService (e.g. PosService.Param_KC_InvPG).
global using PosService = welmerio.PosService;
