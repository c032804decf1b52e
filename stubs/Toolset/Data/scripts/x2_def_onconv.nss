// Placeholder source script x2_def_onconv for the toolset stand-in.
