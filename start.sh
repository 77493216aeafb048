#!/usr/bin/env bash
# Baut das Programm und startet es unter Mono im Datenordner; run/ steht für Laufwerk C:.
set -e
cd "$(dirname "$0")"
dotnet build Auswertung.csproj -v q -nologo
daten=run/Users/Public/Projektzeiterfassung
mkdir -p "$daten"
[ -e "$daten/crdbdll.oxc" ] || cp crdbdll.oxc "$daten/"
[ -e "$daten/C:" ] || ln -s ../../.. "$daten/C:"
cd "$daten"
MONO_IOMAP=all exec mono ../../../../bin/Debug/net48/Auswertung.exe
